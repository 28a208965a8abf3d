using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.WxPay;

/// <summary>
/// 微信进件提交响应
/// </summary>
public class WxAuthApplyResult : BaseResult
{
    /// <summary>
    /// 微信返回的申请单编号
    /// </summary>
    [JsonProperty("applymentId")]
    public string ApplymentId { get; set; } = string.Empty;

}
