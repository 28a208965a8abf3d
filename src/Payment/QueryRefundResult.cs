using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment
{
    /// <summary>
    /// 查询退款结果
    /// </summary>
    public class QueryRefundResult : BaseResult
    {
        /// <summary>
        /// 商家退款订单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("outRefundNo")]
        public string OutRefundNo { get; set; } = string.Empty;

        /// <summary>
        /// 友益交易单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("tradeNo")]
        public string TradeNo { get; set; } = string.Empty;

        /// <summary>
        /// 友益退款单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("refundNo")]
        public string RefundNo { get; set; } = string.Empty;

        /// <summary>
        /// 退款金额
        /// </summary>
        [StringLength(20)]
        [JsonProperty("refundAmount")]
        public string RefundAmount { get; set; } = string.Empty;

        /// <summary>
        /// 退款状态
        /// PENDING:退款处理中
        /// SUCCESS:退款成功
        /// FAIL:退款失败
        /// </summary>
        [StringLength(32)]
        [JsonProperty("refundStatus")]
        public string RefundStatus { get; set; } = string.Empty;

        /// <summary>
        /// 订单完成时间 yyyyMMddHHmmss
        /// </summary>
        [StringLength(32)]
        [JsonProperty("finishTime")]
        public string FinishTime { get; set; } = string.Empty;
    }
}
