/*
 * Models the query for a WeChat sub-merchant's configuration. The request needs the sub-merchant
 * number, and the reply returns the configured JSAPI paths and the linked APPIDs.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.WxPay
{
    public class QuerySubConfigRequest : BaseRequest
    {
        [JsonIgnore]
        internal string ApiUrl { get { return "wxpay/merchant/subConfigQuery"; } }
        /// <summary>
        /// 微信子商户号
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("wxSubMchId")]
        public string WxSubMchId { get; set; } = String.Empty;

    }

    /// <summary>
    /// Both lists arrive as single strings under snake_case keys and are not split or parsed into
    /// collections here.
    /// </summary>
    public class QuerySubConfigResult : BaseResult
    {
        /// <summary>
        /// JSAPI路径列表
        /// </summary>

        [JsonProperty("jsapi_path_list")]
        public string JsApiPathList { get; set; } = String.Empty;
        /// <summary>
        /// 关联APPID列表
        /// </summary>

        [JsonProperty("appid_config_list")]
        public string AppidConfigList { get; set; } = String.Empty;
    }
}
