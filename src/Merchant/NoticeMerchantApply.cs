using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户审核结果通知
    /// </summary>
    /// <remarks>
    /// 商户审核结果通知
    /// </remarks>
    public class NoticeMerchantApply : BaseResult
    {
        /// <summary>
        /// 请求流水号
        /// </summary>
        /// <remarks>
        /// 由商户生成的开户、修改或变更结算账户请求流水号以区分每次请求 长度最大32字节
        /// </remarks>
        [JsonProperty("requestNo")]
        public string RequestNo { get; set; } = string.Empty;

        /// <summary>
        /// 商户号
        /// </summary>
        /// <remarks>
        /// 商户在悠易支付系统的唯一身份标识，商户开户成功后由悠易系统生成。长度最大32字节
        /// </remarks>
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 申请状态
        /// </summary>
        /// <remarks>
        /// 枚举值：<br>
        /// PENDING（申请中）<br>
        /// CANCEL（已撤回）<br>
        /// REJECT（审核拒绝）<br>
        /// AUDITING（审核中）<br>
        /// WAIT_SIGN（待签约）<br>
        /// SIGNING（签约中）<br>
        /// SIGN_FAIL（签约失败）<br>
        /// SUCCESS（已开通）<br>
        /// BIND_FAIL（绑定失败）<br>
        /// MODIFY（信息修改中）<br>
        /// CHANGING（变更申请审核中）<br>
        /// CHANGE_DONE（变更申请已完成）
        /// </remarks>
        [JsonProperty("applyStatus")]
        public string ApplyStatus { get; set; } = string.Empty;

        /// <summary>
        /// 申请状态说明
        /// </summary>
        /// <remarks>申请未通过时返回具体原因</remarks>
        [JsonProperty("applyReason")]
        public string ApplyReason { get; set; } = string.Empty;

        /// <summary>
        /// 审核状态
        /// </summary>
        /// <remarks>
        /// 枚举值：<br>
        /// INIT（初始化，未审核）<br>
        /// PENDING（待确认）<br>
        /// INREVIEW（审核中）<br>
        /// SUCCESS（审核通过）<br>
        /// REJECT（审核拒绝）<br>
        /// DELETED（被删除）<br>
        /// BANK_FAILED（调用银行失败）<br>
        /// PREPARE_ACTIVE（准备激活）<br>
        /// ACTIVE（正常）<br>
        /// UNACTIVE（未激活）<br>
        /// CONFIRM_ACTIVE（重新激活中）<br>
        /// RESTART（重新激活）<br>
        /// WAIT_FOR_CFT_ENROLL（等待微信进件）<br>
        /// CFT_ENROLL_SUCCESS（微信进件成功）<br>
        /// CFT_ENROLL_PENDING（微信进件审核中）<br>
        /// CFT_ENROLL_REJECT（微信进件失败）<br>
        /// CFT_ENROLL_SMS（微信进件短信验证）<br>
        /// WAIT_FOR_ALI_ENROLL（等待支付宝进件）<br>
        /// ALI_ENROLL_SUCCESS（支付宝进件成功）<br>
        /// ALI_ENROLL_PENDING（支付宝进件审核中）<br>
        /// ALI_ENROLL_PAY_EMPOWER（请您前往微信商户平台完成支付授权确认）<br>
        /// ALI_ENROLL_REJECT（支付宝进件失败）<br>
        /// CLOSED（注销申请审核通过） 
        /// </remarks>
        [JsonProperty("auditStatus")]
        public string AuditStatus { get; set; } = string.Empty;

        /// <summary>
        /// 审核状态说明
        /// </summary>
        /// <remarks>审核拒绝时返回具体原因</remarks>
        [JsonProperty("auditReason")]
        public string AuditReason { get; set; } = string.Empty;

        /// <summary>
        /// 电子签约状态
        /// </summary>
        /// <remarks>
        /// 枚举值：<br>
        /// DONE（已签署）<br>
        /// WAITING（待处理）<br>
        /// UNDO（未启动签约流程）<br>
        /// FAIL（失败）
        /// </remarks>
        [JsonProperty("esignStatus")]
        public string EsignStatus { get; set; } = string.Empty;

        /// <summary>
        /// 电子签约状态说明
        /// </summary>
        /// <remarks>签约失败时返回具体原因</remarks>
        [JsonProperty("esignReason")]
        public string EsignReason { get; set; } = string.Empty;

        /// <summary>
        /// 电子签约链接
        /// </summary>
        /// <remarks>电子签约链接</remarks>
        [JsonProperty("esignUrl")]
        public string EsignUrl { get; set; } = string.Empty;

        /// <summary>
        /// 合同打印链接
        /// </summary>
        /// <remarks>合同下载打印链接</remarks>
        [JsonProperty("esignContractUrl")]
        public string EsignContractUrl { get; set; } = string.Empty;

        /// <summary>
        /// 合同名称
        /// </summary>
        /// <remarks>合同名称</remarks>
        [JsonProperty("esignContractName")]
        public string EsignContractName { get; set; } = string.Empty;

        /// <summary>
        /// 支付授权公转账账户名
        /// </summary>
        /// <remarks>v2.1.8接口新增</remarks>
        [JsonProperty("payAuthCorpoAccountName")]
        public string PayAuthCorpoAccountName { get; set; } = string.Empty;

        /// <summary>
        /// 支付授权公转账账户号码
        /// </summary>
        /// <remarks>v2.1.8接口新增</remarks>
        [JsonProperty("payAuthCorpoAccountNo")]
        public string PayAuthCorpoAccountNo { get; set; } = string.Empty;

        /// <summary>
        /// 支付授权代收账户开户人名称
        /// </summary>
        /// <remarks>v2.1.8接口新增</remarks>
        [JsonProperty("payAuthCollectAccountName")]
        public string PayAuthCollectAccountName { get; set; } = string.Empty;

        /// <summary>
        /// 支付授权代收账户号码
        /// </summary>
        /// <remarks>v2.1.8接口新增</remarks>
        [JsonProperty("payAuthCollectAccountNo")]
        public string PayAuthCollectAccountNo { get; set; } = string.Empty;

        /// <summary>
        /// 支付授权代收公司名称
        /// </summary>
        /// <remarks>v2.1.8接口新增</remarks>
        [JsonProperty("payAuthCollectCompanyName")]
        public string PayAuthCollectCompanyName { get; set; } = string.Empty;

        /// <summary>
        /// 支付授权金额范围
        /// </summary>
        /// <remarks>v2.1.8接口新增</remarks>
        [JsonProperty("payAuthAmount")]
        public string PayAuthAmount { get; set; } = string.Empty;

        /// <summary>
        /// 支付授权书备注
        /// </summary>
        /// <remarks>v2.1.8接口新增</remarks>
        [JsonProperty("payAuthRemark")]
        public string PayAuthRemark { get; set; } = string.Empty;
    }
}
