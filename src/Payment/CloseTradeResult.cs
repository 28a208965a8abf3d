using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment;

/// <summary>
/// 交易关闭响应参数
/// </summary>
public class CloseTradeResult : BaseResult
{
    /// <summary>
    /// 商户平台上传的交易流水号
    /// </summary>
    [StringLength(32)]
    [JsonProperty("outTradeNo")]
    public string OutTradeNo { get; set; } = string.Empty;

    /// <summary>
    /// 易生平台订单流水号
    /// </summary>
    [StringLength(32)]
    [JsonProperty("tradeNo")]
    public string TradeNo { get; set; } = string.Empty;
}
