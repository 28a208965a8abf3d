using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 查询代付状态请求
    /// </summary>
    /// <remarks>
    /// 查询代付状态请求参数
    /// </remarks>
    public class QueryDefrayRecordRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/defray/queryDefrayRecord";

        /// <summary>
        /// 商户订单号
        /// </summary>
        /// <remarks>
        /// 商户系统单号，只允许大小写英文字母或者数字，且为唯一值 长度最大32字节
        /// </remarks>
        [JsonProperty("outTradeNo")]
        public string OutTradeNo { get; set; } = string.Empty;

        /// <summary>
        /// 代付交易单号
        /// </summary>
        /// <remarks>
        /// 平台全局唯一流水号
        /// </remarks>
        [JsonProperty("defrayNo")]
        public string DefrayNo { get; set; } = string.Empty;
    }
}
