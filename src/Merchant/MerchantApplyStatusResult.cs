using Newtonsoft.Json;
using System;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 银收商户入件申请结果类
    /// </summary>
    public class MerchantApplyStatusResult : BaseResult
    {
        /// <summary>
        /// 入件状态
        /// WAIT_EDIT-待入件 APPLYING-入件中 APPLY_SUCCESS-入件成功 APPLY_FAIL-入件失败 CLOSE-关闭
        /// </summary>
        [JsonProperty("applyStatus")]
        public string ApplyStatus { get; set; } = String.Empty;

        /// <summary>
        /// 入件子状态
        /// INIT-初始化 AUTHENTICATING-认证中 SUBMITTING-提交进件渠道 ... 
        /// </summary>
        [JsonProperty("applySubStatus")]
        public string ApplySubStatus { get; set; } = String.Empty;

        /// <summary>
        /// 入件结果SUCCESS/ FAIL/PROCESS
        /// </summary>
        [JsonProperty("applyResult")]
        public string ApplyResult { get; set; } = String.Empty;

        /// <summary>
        /// 扩展信息(json格式), applyResult=FAIL时才返回errorMsg
        /// </summary>
        [JsonProperty("extendInfo")]
        public string ExtendInfo { get; set; } = String.Empty;
    }
}
