using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment;

/// <summary>
/// 交易通知响应参数
/// </summary>
public class NoticeTrade : BaseResult
{
    /// <summary>
    /// 商户平台上传的交易流水号（与平台上传的交易流水号保持一致）
    /// </summary>
    [JsonProperty("outTradeNo")]
    public string OutTradeNo { get; set; } = string.Empty;

    /// <summary>
    /// 易生平台交易流水号
    /// </summary>
    [JsonProperty("tradeNo")]
    public string TradeNo { get; set; } = string.Empty;

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merchantNo")]
    public string MerchantNo { get; set; } = string.Empty;

    /// <summary>
    /// 交易名称
    /// </summary>
    [JsonProperty("tradeSubject")]
    public string TradeSubject { get; set; } = string.Empty;

    /// <summary>
    /// 交易金额
    /// </summary>
    [JsonProperty("tradeAmount")]
    public string TradeAmount { get; set; } = string.Empty;

    /// <summary>
    /// 易生手续费
    /// </summary>
    [JsonProperty("tradeFee")]
    public string TradeFee { get; set; } = string.Empty;

    /// <summary>
    /// 支付品牌
    /// </summary>
    [JsonProperty("payBrand")]
    public string PayBrand { get; set; } = string.Empty;

    /// <summary>
    /// 支付产品
    /// </summary>
    [JsonProperty("payProduct")]
    public string PayProduct { get; set; } = string.Empty;

    /// <summary>
    /// 交易状态
    /// </summary>
    [JsonProperty("tradeStatus")]
    public string TradeStatus { get; set; } = string.Empty;

    /// <summary>
    /// 支付完成时间、 格式：yyyy-MM-dd HH:mm:ss
    /// </summary>
    [JsonProperty("payFinishTime")]
    public string PayFinishTime { get; set; } = string.Empty;

    /// <summary>
    /// 终端号
    /// </summary>
    [JsonProperty("terminalNo")]
    public string TerminalNo { get; set; } = string.Empty;
}
