using System.Text.Json.Serialization;

namespace QuasaRio.BraraRia.Models.Payment;

/// <summary>
/// H5下单
/// </summary>
public class H5PayRequest : TradeRequest
{
    /// <summary>
    /// 请求地址
    /// </summary>
    [JsonIgnore]
    internal string ApiUrl => "trade/h5Pay";
}
