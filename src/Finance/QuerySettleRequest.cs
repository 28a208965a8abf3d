/*
 * Settlement-query request: BaseRequest signing, the merchant/settleQuery path, a merchant number
 * and either originalRequestNo or drawNo. An empty field of that pair is dropped from the signed
 * text.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance;

public class QuerySettleRequest : BaseRequest
{
   /// <summary>
   /// JsonIgnore keeps the path out of both the body and the signed text.
   /// </summary>
   [JsonIgnore]
   internal string ApiUrl => "merchant/settleQuery";

   /// <summary>
   /// 商户编号
   /// </summary>
   [Required, JsonProperty("merchantNo"), StringLength(32)]
   public string MerchantNo { get; set; } = string.Empty;

   /// <summary>
   /// 原始请求流水 与查询提款申请状态接口的drawNo字段二选一必填
   /// </summary>
   [JsonProperty("originalRequestNo"), StringLength(32)]
   public string OriginalRequestNo { get; set; } = string.Empty;

   /// <summary>
   /// 平台提款单号 与查询提款申请状态接口的originalRequestNo字段二选一必填
   /// </summary>
   [JsonProperty("drawNo"), StringLength(32)]
   public string DrawNo { get; set; } = string.Empty;
}
