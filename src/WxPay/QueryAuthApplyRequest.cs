/*
 * Models the WeChat application status query, sent to wxpay/merchant/authApplyQuery with an
 * application number or a business code. The reply gives the state as a raw string, plus rejection
 * details and QR code data when the service sends them.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.WxPay
{
    /// <summary>
    /// Neither identifier is Required, so validation does not force either one. Both are capped at
    /// 32 characters.
    /// </summary>
    public class QueryAuthApplyRequest : BaseRequest
    {
        [JsonIgnore]
        internal string ApiUrl { get { return "wxpay/merchant/authApplyQuery"; } }
        /// <summary>
        /// 申请单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("applymentId")]
        public string ApplymentId { get; set; } = String.Empty;
        /// <summary>
        /// 业务申请编号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("businessCode")]
        public string BusinessCode { get; set; } = String.Empty;
    }

    /// <summary>
    /// All four fields are plain strings that stay String.Empty if the reply omits them. No state
    /// code is parsed or checked here.
    /// </summary>
    public class QueryAuthApplyResult : BaseResult
    {
        /// <summary>
        ///  申请状态
        ///  APPLYMENT_STATE_EDITTING：编辑中
        ///  APPLYMENT_STATE_AUDITING：审核中
        ///  APPLYMENT_STATE_REJECTED：已驳回
        ///  APPLYMENT_STATE_TO_BE_CONFIRMED：待账户验证
        ///  APPLYMENT_STATE_TO_BE_SIGNED：待签约
        ///  APPLYMENT_STATE_SIGNING：开通权限中
        ///  APPLYMENT_STATE_FINISHED：已完成
        ///  APPLYMENT_STATE_CANCELED：已作废
        /// </summary>
        [JsonProperty("applymentState")]
        public string ApplymentState { get; set; } = String.Empty;

        /// <summary>
        /// 驳回参数
        /// </summary>
        [JsonProperty("rejectParam")]
        public string RejectParam { get; set; } = String.Empty;

        /// <summary>
        /// 驳回原因
        /// </summary>
        [JsonProperty("rejectReason")]
        public string RejectReason { get; set; } = String.Empty;

        /// <summary>
        /// 二维码数据
        /// </summary>
        [JsonProperty("qrcodeData")]
        public string QrcodeData { get; set; } = String.Empty;
    }
}
