using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 余额分账返回参数
    /// </summary>
    public class BalancePsResult : BaseResult
    {
        /// <summary>
        /// 分账批次号
        /// </summary>
        [JsonProperty("psNo")]
        public string PsNo { get; set; } = string.Empty;
    }
}
