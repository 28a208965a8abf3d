/*
 * Extends the base result with only the trade serial number, mapped from the JSON key tradeNo and
 * empty by default.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment;

public class MicroPayResult : BaseResult
{
    /// <summary>
    /// 易生交易流水号
    /// </summary>
    [JsonProperty("tradeNo")]
    public string TradeNo { get; set; } = string.Empty;

}
