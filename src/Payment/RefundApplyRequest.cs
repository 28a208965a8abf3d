/*
 * Refund application request in which the trade number, the merchant refund number and the amount
 * in cents are required strings, while the reason, notify URL and split-return flag are optional.
 * Split-return lines are held in the PsReturnDetail list and sent only through PsReturnDetailJson,
 * which turns them into a JSON string in the psReturnDetail field.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment
{
    /// <summary>
    /// 申请退款请求参数
    /// </summary>
    public class RefundApplyRequest : BaseRequest
    {
        /// <summary>
        /// JsonIgnore keeps this path out of the body, and it is readable only within this
        /// assembly.
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "refund/apply";

        /// <summary>
        /// 友益交易单号
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("tradeNo")]
        public string TradeNo { get; set; } = string.Empty;

        /// <summary>
        /// 商家退款订单号，由商家生成的唯一退款订单号
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("outRefundNo")]
        public string OutRefundNo { get; set; } = string.Empty;

        /// <summary>
        /// 退款金额，金额单位为分
        /// </summary>
        [Required]
        [StringLength(20)]
        [JsonProperty("refundAmount")]
        public string RefundAmount { get; set; } = string.Empty;

        /// <summary>
        /// 退款原因
        /// </summary>
        [StringLength(255)]
        [JsonProperty("refundReason")]
        public string RefundReason { get; set; } = string.Empty;

        /// <summary>
        /// 退款结果通知URL，当退款结果发生变化时，友益会对该url进行通知，该url必须可以公开访问。
        /// </summary>
        [StringLength(255)]
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; } = string.Empty;

        /// <summary>
        /// 支付时使用了分账传 1（允许断指退款：把分账的商家对应金额计算到退款里面并退款）
        /// </summary>
        [JsonProperty("psReturnFlag")]
        public string PsReturnFlag { get; set; } = string.Empty;

        /// <summary>
        /// 分账退回明细
        /// </summary>
        [JsonProperty("psReturnDetail")]
        public string? PsReturnDetailJson
        {
            // Serialized again on each read, so it always reflects the list's current contents.
            get
            {
                // A null or empty list gives null rather than the string [].
                if (PsReturnDetail == null || PsReturnDetail.Count == 0)
                    return null;

                // Produces a string rather than a nested array: one entry with OutMerchantNo M1
                // and Amount 150 gives [{"outMerchatNo":"M1","amount":150}], and null members are
                // dropped.
                return JsonConvert.SerializeObject(PsReturnDetail, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
            }
        }

        /// <summary>
        /// JsonIgnore keeps the list itself out of the body, so the details travel only once, as
        /// the string above.
        /// </summary>
        [JsonIgnore]
        public List<PsReturnDetail>? PsReturnDetail { get; set; }
    }

    /// <summary>
    /// 分账退回明细
    /// </summary>
    public class PsReturnDetail
    {
        /// <summary>
        /// 出款商户号
        /// </summary>
        [JsonProperty("outMerchatNo")]
        public string OutMerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 退回金额，单位为分
        /// </summary>
        [JsonProperty("amount")]
        public int Amount { get; set; }
    }
}
