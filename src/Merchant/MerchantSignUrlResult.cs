using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户信息签章返回模型
    /// </summary>
    public class MerchantSignUrlResult : BaseResult
    {
        /// <summary>
        /// 签章URL
        /// </summary>
        /// <remarks>如无法直接打开页面，则需要进行urlencode后再打开</remarks>
        [JsonProperty("signUrl")]
        public string SignUrl { get; set; } = string.Empty;

        /// <summary>
        /// 过期时间
        /// </summary>
        /// <remarks>格式：yyyyMMddHHmmss</remarks>
        [JsonProperty("expireTime")]
        public string ExpireTime { get; set; } = string.Empty;
    }
}
