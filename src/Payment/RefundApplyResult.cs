using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment
{
    /// <summary>
    /// 退款申请响应
    /// </summary>
    public class RefundApplyResult : BaseResult
    {
        /// <summary>
        /// 友益退款单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("refundNo")]
        public string RefundNo { get; set; } = string.Empty;

        /// <summary>
        /// 商家退款订单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("outRefundNo")]
        public string OutRefundNo { get; set; } = string.Empty;

        /// <summary>
        /// 退款金额
        /// </summary>
        [StringLength(20)]
        [JsonProperty("refundAmount")]
        public string RefundAmount { get; set; } = string.Empty;
    }
}
