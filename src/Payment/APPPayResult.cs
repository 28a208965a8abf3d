/*
 * Extends the base result with the trade serial number, read from the JSON key tradeNo.
 */
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment;

public class APPPayResult : BaseResult
{
    /// <summary>
    /// 易生交易流水号
    /// </summary>
    [JsonProperty("tradeNo")]
    public string TradeNo { get; set; } = string.Empty;
}
