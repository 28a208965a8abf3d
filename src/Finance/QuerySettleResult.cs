using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance;

/// <summary>
/// Withdrawal status reply. DrawAmount is a long in fen, unlike the string amounts in the other
/// replies, so a non-numeric value fails deserialization.
/// </summary>
public class QuerySettleResult : BaseResult
{
   /// <summary>
   /// 提款金额(分）
   /// </summary>
   [JsonProperty("drawAmount")]
   public long DrawAmount { get; set; }

   /// <summary>
   /// 商户编号
   /// </summary>
   [JsonProperty("merchantNo")]
   public string MerchantNo { get; set; } = string.Empty;

   /// <summary>
   /// 商户请求流水
   /// </summary>
   [JsonProperty("requestNo")]
   public string RequestNo { get; set; } = string.Empty;

   /// <summary>
   /// 提款流水号
   /// </summary>
   [JsonProperty("drawNo")]
   public string DrawNo { get; set; } = string.Empty;

   /// <summary>
   /// 提款状态 如果errorCode=''，则以该状态为准 PROCESS:待审核 WAIT_SETTLE:审核通过，等待结算 SETTLED：结算成功 ERROR：拒绝打款 CLOSED:已撤销 FREEZE_FAIL:冻结失败
   /// </summary>
   [JsonProperty("drawStatus")]
   public string DrawStatus { get; set; } = string.Empty;

   /// <summary>
   /// 付款状态码（该编码为银行状态码，具体参考银行状态码）
   /// </summary>
   [JsonProperty("resultCode")]
   public string ResultCode { get; set; } = string.Empty;

   /// <summary>
   /// 付款状态描述（该字段为银行状态码描述）
   /// </summary>
   [JsonProperty("resultMsg")]
   public string ResultMsg { get; set; } = string.Empty;

   /// <summary>
   /// 申请时间
   /// </summary>
   [JsonProperty("applyTime")]
   public string ApplyTime { get; set; } = string.Empty;

   /// <summary>
   /// 打款时间
   /// </summary>
   [JsonProperty("paymentTime")]
   public string PaymentTime { get; set; } = string.Empty;

   /// <summary>
   /// 银行卡号
   /// </summary>
   [JsonProperty("bankAccountNo")]
   public string BankAccountNo { get; set; } = string.Empty;

   /// <summary>
   /// 银行账户名
   /// </summary>
   [JsonProperty("bankAccountName")]
   public string BankAccountName { get; set; } = string.Empty;

   /// <summary>
   /// 银行账户类型
   /// </summary>
   [JsonProperty("bankAccountType")]
   public string BankAccountType { get; set; } = string.Empty;

   /// <summary>
   /// 银行行号
   /// </summary>
   [JsonProperty("bankNo")]
   public string BankNo { get; set; } = string.Empty;

   /// <summary>
   /// 银行名称
   /// </summary>
   [JsonProperty("bankName")]
   public string BankName { get; set; } = string.Empty;

   /// <summary>
   /// 支行行号
   /// </summary>
   [JsonProperty("bankBranchNo")]
   public string BankBranchNo { get; set; } = string.Empty;

   /// <summary>
   /// 支行名称
   /// </summary>
   [JsonProperty("bankBranchName")]
   public string BankBranchName { get; set; } = string.Empty;

}
