/*
 * Trade query request that identifies a trade by the merchant order number, the platform trade
 * number or both. Neither field is marked Required.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment
{
    /// <summary>
    /// 交易查询请求
    /// </summary>
    public class QueryTradeRequest : BaseRequest
    {
        /// <summary>
        /// JsonIgnore keeps this path out of the serialized body, and it is readable only inside
        /// this assembly.
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "trade/query";

        /// <summary>
        /// 商家交易订单号，由商家生成的唯一交易订单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("outTradeNo")]
        public string OutTradeNo { get; set; } = string.Empty;

        /// <summary>
        /// 友益交易单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("tradeNo")]
        public string TradeNo { get; set; } = string.Empty;
    }
}
