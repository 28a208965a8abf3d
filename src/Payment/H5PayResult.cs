/*
 * Extends the base result with the trade serial number and the payment page address, read by
 * Newtonsoft.Json from the keys tradeNo and payUrl.
 */
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment;

public class H5PayResult : BaseResult
{
    /// <summary>
    /// 易生交易流水号
    /// </summary>
    [JsonProperty("tradeNo")]
    public string TradeNo { get; set; } = string.Empty;

    /// <summary>
    /// 支付地址
    /// </summary>
    [JsonProperty("payUrl")]
    public string PayUrl { get; set; } = string.Empty;
}
