/*
 * Describes a signed transfer from merchantNo to payeeMerchantNo, with amounts as strings in
 * cents, built on BaseRequest so every non-empty field below enters the signed text.
 * BaseRequest.Sign does not check the Required or StringLength attributes.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance;

/// <summary>
/// Declares no ApiUrl of its own, unlike the settlement request types.
/// </summary>
public class SubsidyPlaceOrderRequest : BaseRequest
{
   /// <summary>
   /// 商户编号 转出方商户
   /// </summary>
   [Required, JsonProperty("merchantNo"), StringLength(32)]
   public string MerchantNo { get; set; } = string.Empty;

   /// <summary>
   /// 回调通知地址 商户异步接收业务通知的地址，通知URL中不可带自定义参数。结果示例请参考章节《8.1.回调通知》
   /// </summary>
   [JsonProperty("notifyUrl")]
   public string NotifyUrl { get; set; } = string.Empty;

   /// <summary>
   /// 商户转账订单号
   /// </summary>
   [Required, JsonProperty("outTransferNo")]
   public string OutTransferNo { get; set; } = string.Empty;

   /// <summary>
   /// 转账金额(分) >0
   /// </summary>
   [Required, JsonProperty("transferAmount")]
   public string TransferAmount { get; set; } = string.Empty;

   /// <summary>
   /// 收款方商户号
   /// </summary>
   [Required, JsonProperty("payeeMerchantNo"), StringLength(32)]
   public string PayeeMerchantNo { get; set; } = string.Empty;

   /// <summary>
   /// 备注
   /// </summary>
   [JsonProperty("remark"), StringLength(64)]
   public string Remark { get; set; } = string.Empty;
}
