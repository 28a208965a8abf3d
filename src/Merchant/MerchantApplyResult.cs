using Newtonsoft.Json;
using System;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 银收商户入件申请结果类
    /// </summary>
    public class MerchantApplyResult : BaseResult
    {
        /// <summary>
        /// 银商户号
        /// </summary>
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = String.Empty;

        /// <summary>
        /// 商户状态 WAIT_EDIT-待完善资料 WAIT_UPGRADE-待补件 WAIT_APPLY-待入件 WAIT_AUDIT-待审核 WAIT_SIGN-待签署协议 FREEZE-冻结 APPLY_FAIL-入件失败 CLOSE-商户关闭
        /// </summary>
        [JsonProperty("merchantStatus")]
        public string MerchantStatus { get; set; } = String.Empty;

        /// <summary>
        /// 商户审核状态 成功码:SUCCESS失败码:FAIL处理中:PROCESS
        /// </summary>
        [JsonProperty("auditStatus")]
        public string AuditStatus { get; set; } = String.Empty;

        /// <summary>
        /// 电子合同生成状态 成功码:SUCCESS失败码:FAIL处理中:PROCESS
        /// </summary>
        [JsonProperty("esignStatus")]
        public string EsignStatus { get; set; } = String.Empty;
    }
}
