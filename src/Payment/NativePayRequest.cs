using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace QuasaRio.BraraRia.Models.Payment;

/// <summary>
/// Native下单
/// </summary>
public class NativePayRequest : TradeRequest
{
    /// <summary>
    /// 请求地址
    /// </summary>
    [JsonIgnore]
    internal string ApiUrl => "trade/nativePay";


    /// <summary>
    /// 支付品牌（必填）
    /// </summary>
    [Required]
    [JsonProperty("payBrand")]
    public string PayBrand { get; set; } = string.Empty;
}
