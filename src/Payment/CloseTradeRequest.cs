using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment;

/// <summary>
/// 交易关闭请求参数
/// </summary>
public class CloseTradeRequest : BaseRequest
{
    /// <summary>
    /// 请求地址
    /// </summary>
    [JsonIgnore]
    internal string ApiUrl => "trade/close";


    /// <summary>
    /// 商户平台上传的交易流水号，与平台流水号二者不能同时为空
    /// </summary>
    [StringLength(32)]
    [JsonProperty("outTradeNo")]
    public string OutTradeNo { get; set; } = string.Empty;

    /// <summary>
    /// 易生平台订单流水号 与outTradeNo 二者不能同时为空
    /// </summary>
    [StringLength(32)]
    [JsonProperty("tradeNo")]
    public string TradeNo { get; set; } = string.Empty;
}
