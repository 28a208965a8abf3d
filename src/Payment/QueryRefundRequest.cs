/*
 * Refund query request that identifies a refund by the merchant refund number, the platform refund
 * number or both. Neither field is marked Required.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment
{
    /// <summary>
    /// 查询退款请求
    /// </summary>
    public class QueryRefundRequest : BaseRequest
    {
        /// <summary>
        /// JsonIgnore keeps this path out of the serialized body, and it is readable only inside
        /// this assembly.
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "refund/query";

        /// <summary>
        /// 商家退款订单号，由商家生成的唯一退款订单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("outRefundNo")]
        public string OutRefundNo { get; set; } = string.Empty;

        /// <summary>
        /// 友益退款单号，友益退款单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("refundNo")]
        public string RefundNo { get; set; } = string.Empty;
    }
}
