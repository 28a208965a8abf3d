using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 余额分账查询请求参数
    /// </summary>
    public class QueryBalancePsRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "balance/ps/balancePsQuery";

        /// <summary>
        /// 外部分账批次号
        /// </summary>
        /// <remarks>
        /// 商户系统单号，只允许大小写英文字母或者数字，且为唯一值，<br>
        /// 长度最大32字节
        /// </remarks>
        [JsonProperty("outPsNo")]
        public string OutPsNo { get; set; } = string.Empty;

        /// <summary>
        /// 分账批次号
        /// </summary>
        /// <remarks>
        /// 商户系统单号，只允许大小写英文字母或者数字，且为唯一值，<br>
        /// 长度最大32字节
        /// </remarks>
        [JsonProperty("psNo")]
        public string PsNo { get; set; } = string.Empty;
    }
}
