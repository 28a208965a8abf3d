using System.Text.Json.Serialization;

namespace QuasaRio.BraraRia.Models.Payment;

/// <summary>
/// 统一收单下单并支付
/// </summary>
public class APPPayRequest : TradeRequest
{
    /// <summary>
    /// 请求地址
    /// </summary>
    [JsonIgnore]
    internal string ApiUrl => "trade/appPay";
}
