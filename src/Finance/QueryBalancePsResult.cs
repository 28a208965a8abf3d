using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 余额分账查询返回参数
    /// </summary>
    public class QueryBalancePsResult : BaseResult
    {
        /// <summary>
        /// 外部分账批次号
        /// </summary>
        [JsonProperty("outPsNo")]
        public string OutPsNo { get; set; } = string.Empty;

        /// <summary>
        /// 分账批次号
        /// </summary>
        [JsonProperty("psNo")]
        public string PsNo { get; set; } = string.Empty;

        /// <summary>
        /// 分账总金额，单位：分
        /// </summary>
        [JsonProperty("psSumAmount")]
        public string PsSumAmount { get; set; } = string.Empty;

        /// <summary>
        /// 整体状态<br>
        /// 枚举值：<br>
        /// SUCCESS：成功（所有订单明细都成功）<br>
        /// FAIL：失败（所有订单明细都失败）<br>
        /// PART_SUCCESS：部分成功（部分订单明细成功）<br>
        /// PROCESSING：处理中（此时外部分账批次号将不返回）<br>
        /// INVALID：已失效（分账未成功且已失效）<br>
        /// </summary>
        [JsonProperty("psStatus")]
        public string PsStatus { get; set; } = string.Empty;

        /// <summary>
        /// DateTime 结果回调后表示分账完成时间，结果未回调则表示提交分账成功的时间
        /// </summary>
        [JsonProperty("payFinishTime")]
        public string PayFinishTime { get; set; } = string.Empty;
    }
}
