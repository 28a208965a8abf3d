using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance;

/// <summary>
/// Withdrawal request, sent to the settlement apply endpoint.
/// </summary>
public class SettleApplyRequest : BaseRequest
{
   /// <summary>
   /// Relative path resolved against the named HttpClient's base address. Ignored by JSON so it is
   /// neither sent nor signed.
   /// </summary>
   [JsonIgnore]
   internal string ApiUrl => "merchant/settleApply";

   /// <summary>
   /// 商户编号
   /// </summary>
   [Required, JsonProperty("merchantNo"), StringLength(32)]
   public string MerchantNo { get; set; } = string.Empty;

   /// <summary>
   /// 账户类型 SETTLE 结算账户 OTHER 普通账户 OWN_INCOME 个人所得税付款账户
   /// </summary>
   [Required, JsonProperty("accountType"), StringLength(32)]
   public string AccountType { get; set; } = string.Empty;

   /// <summary>
   /// 请求流水号
   /// </summary>
   [Required, JsonProperty("requestNo"), StringLength(32)]
   public string RequestNo { get; set; } = string.Empty;

   /// <summary>
   /// 提款金额(分）
   /// </summary>
   [Required, JsonProperty("settleAmount")]
   public string SettleAmount { get; set; } = string.Empty;

   /// <summary>
   /// 备注 如果是申请给个人付款的，备注上写上个人账号
   /// </summary>
   [JsonProperty("remark"), StringLength(50)]
   public string Remark { get; set; } = string.Empty;

   /// <summary>
   /// 提款回调地址 平台回调小于100字符
   /// </summary>
   [JsonProperty("notifyUrl"), StringLength(255)]
   public string NotifyUrl { get; set; } = string.Empty;

   /// <summary>
   /// 账户类型如果为OTHER，请指定领款银行代码 根据银行代码决定是否秒到，如果是秒到的银行代码，系统会立即审核打款
   /// </summary>
   [JsonProperty("accountBankCode"), StringLength(32)]
   public string AccountBankCode { get; set; } = string.Empty;
}
