/*
 * Adds the platform draw number to the common result fields.
 */
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance;

public class SettleApplyResult : BaseResult
{
   /// <summary>
   /// 平台提款单号
   /// </summary>
   [JsonProperty("drawNo")]
   public string DrawNo { get; set; } = string.Empty;
}
