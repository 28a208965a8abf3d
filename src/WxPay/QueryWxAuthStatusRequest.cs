/*
 * Models the same WeChat authorisation status call as QueryAuthStatusRequest, with the same path,
 * sub-merchant field and authorize_state reply key, under different class names.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.WxPay
{
    public class QueryWxAuthStatusRequest : BaseRequest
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
    /// AuthorizeState stays String.Empty if the reply omits authorize_state.
    /// </summary>
    public class QueryWxAuthStatusResult : BaseResult
    {
        /// <summary>
        /// 授权状态
        /// </summary>
        [JsonProperty("authorize_state")]
        public string AuthorizeState { get; set; } = String.Empty;
    }
}
