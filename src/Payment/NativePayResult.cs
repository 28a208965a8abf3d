/*
 * Extends the base result with the trade serial number and the jump URL, read by Newtonsoft.Json
 * from tradeNo and qrCodeUrl; both stay empty when a key is absent.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment;

public class NativePayResult : BaseResult
{
    /// <summary>
    /// 易生交易流水号
    /// </summary>
    [JsonProperty("tradeNo")]
    public string TradeNo { get; set; } = string.Empty;

    /// <summary>
    /// 交易跳转URL
    /// </summary>
    [JsonProperty("qrCodeUrl")]
    public string QrCodeUrl { get; set; } = string.Empty;
}
