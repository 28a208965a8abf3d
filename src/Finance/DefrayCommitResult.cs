using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 代付申请接口响应
    /// </summary>
    /// <remarks>
    /// 代付申请接口返回参数
    /// </remarks>
    public class DefrayCommitResult : BaseResult
    {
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
