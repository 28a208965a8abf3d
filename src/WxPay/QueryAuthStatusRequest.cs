/*
 * Models the WeChat authorisation status query: the request posts a sub-merchant number to
 * wxpay/merchant/authStatusQuery, and the reply carries one state string.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.WxPay
{
    public class QueryAuthStatusRequest : BaseRequest
    {
        [JsonIgnore]
        internal string ApiUrl { get { return "wxpay/merchant/authStatusQuery"; } }
        /// <summary>
        /// 微信子商户号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("wxSubMchId")]
        public string WxSubMchId { get; set; } = String.Empty;
    }

    /// <summary>
    /// The reply key is the snake_case authorize_state, unlike the camelCase request key.
    /// </summary>
    public class QueryAuthStatusResult : BaseResult
    {
        /// <summary>
        /// 授权状态
        /// </summary>
        [JsonProperty("authorize_state")]
        public string AuthorizeState { get; set; } = String.Empty;
    }
}
