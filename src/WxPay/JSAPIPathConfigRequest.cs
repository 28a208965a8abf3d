/*
 * Models the call that binds a JSAPI path to a WeChat sub-merchant. The request carries the
 * required sub-merchant number and path, each capped at 32 characters.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.WxPay
{
    public class JSAPIPathConfigRequest : BaseRequest
    {
        [JsonIgnore]
        internal string ApiUrl { get { return "wxpay/merchant/jsapiPathConfig"; } }
        /// <summary>
        /// 微信子商户号
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("wxSubMchId")]
        public string WxSubMchId { get; set; } = String.Empty;

        /// <summary>
        /// 小程序JSAPIPATH
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("jsapiPath")]
        public string JSAPIPath { get; set; } = String.Empty;

    }

    /// <summary>
    /// Declares no fields of its own, so the reply holds only what BaseResult defines.
    /// </summary>
    public class JSAPIPathConfigResult : BaseResult
    {
    }
}
