using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.WxPay;

/// <summary>
/// 微信子商户绑定AppID请求
/// POST /api/wxpay/merchant/subAppidBind
/// </summary>
public class SubAppidBindRequest : BaseRequest
{
    /// <summary>
    /// 请求地址
    /// </summary>
    [JsonIgnore]
    internal string ApiUrl => "wxpay/merchant/subAppidBind";

    /// <summary>
    /// 微信特约商户号
    /// </summary>
    [Required]
    [StringLength(32)]
    [JsonProperty("wxSubMchId")]
    public string WxSubMchId { get; set; } = string.Empty;

    /// <summary>
    /// 微信AppID
    /// </summary>
    [Required]
    [StringLength(32)]
    [JsonProperty("wxAppId")]
    public string WxAppId { get; set; } = string.Empty;
}

/// <summary>
/// 微信子商户绑定AppID响应
/// </summary>
public class SubAppidBindResult : BaseResult
{
}
