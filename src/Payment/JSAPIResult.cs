/*
 * Extends the base result with two strings read by Newtonsoft.Json: tradeNo, the trade serial
 * number, and payInfo, the data a front end needs for the user to pay.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment;

public class JSAPIResult : BaseResult
{
    /// <summary>
    /// 易生交易流水号
    /// </summary>
    [JsonProperty("tradeNo")]
    public string TradeNo { get; set; } = string.Empty;

    /// <summary>
    /// 前端用户支付所需信息
    /// </summary>
    [JsonProperty("payInfo")]
    public string PayInfo { get; set; } = string.Empty;
}
