using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace QuasaRio.BraraRia.Models.Payment;

/// <summary>
/// 统一下单
/// </summary>
public class JSAPIRequest : TradeRequest
{
    /// <summary>
    /// 请求地址
    /// </summary>
    [JsonIgnore]
    internal string ApiUrl => "trade/jsapi";


    /// <summary>
    /// 微信公众号、小程序AppID（必填）
    /// </summary>
    [Required]
    [StringLength(32)]
    [JsonProperty("wxAppId")]
    public string WxAppId { get; set; } = string.Empty;

    /// <summary>
    /// 微信OpenId（必填）
    /// </summary>
    [Required]
    [StringLength(32)]
    [JsonProperty("openId")]
    public string OpenId { get; set; } = string.Empty;

    /// <summary>
    /// 支付品牌（必填）
    /// </summary>
    [Required]
    [JsonProperty("payBrand")]
    public string PayBrand { get; set; } = string.Empty;
}
