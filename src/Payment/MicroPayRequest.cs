using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace QuasaRio.BraraRia.Models.Payment;

/// <summary>
/// 统一收单交易支付接口
/// </summary>
public class MicroPayRequest : TradeRequest
{
    /// <summary>
    /// 请求地址
    /// </summary>
    [JsonIgnore]
    internal string ApiUrl => "trade/microPay";


    /// <summary>
    /// 授权码（必填，最大长度18位）
    /// </summary>
    [Required]
    [MaxLength(18)]
    [JsonProperty("authCode")]
    public string AuthCode { get; set; } = string.Empty;

    /// <summary>
    /// 终端号（必填）
    /// </summary>
    [Required]
    [JsonProperty("terminalNo")]
    public string TerminalNo { get; set; } = string.Empty;
}
