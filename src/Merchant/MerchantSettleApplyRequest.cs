using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户结算申请请求
    /// </summary>
    public class MerchantSettleApplyRequest : BaseRequest
    {
        /// <summary>
        /// 接口URL路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/settleApply";

        /// <summary>
        /// 结算金额，单位：分
        /// </summary>
        [Required(ErrorMessage = "结算金额不能为空")]
        [Range(1, long.MaxValue, ErrorMessage = "结算金额必须大于0")]
        [JsonProperty("settleAmount")]
        public long SettleAmount { get; set; }

        /// <summary>
        /// 平台商户号，32位字母、数字组合，由易宝为特约商户分配
        /// </summary>
        [Required(ErrorMessage = "商户编号不能为空")]
        [StringLength(32, ErrorMessage = "商户编号长度不能超过32个字符")]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 请求流水号，商户生成，32位字母、数字组合，唯一
        /// </summary>
        [Required(ErrorMessage = "请求流水号不能为空")]
        [StringLength(32, ErrorMessage = "请求流水号长度不能超过32个字符")]
        [JsonProperty("requestNo")]
        public string RequestNo { get; set; } = string.Empty;

        /// <summary>
        /// 备注，非必输，最大50个字符
        /// </summary>
        [StringLength(50, ErrorMessage = "备注长度不能超过50个字符")]
        [JsonProperty("remark")]
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 通知地址，为易宝的出款会异步通知商户结算的最终出款状态，建议商户必须传入
        /// </summary>
        [StringLength(255, ErrorMessage = "通知地址长度不能超过255个字符")]
        [Url(ErrorMessage = "通知地址必须是有效的URL格式")]
        [JsonProperty("notifyUrl")]
        public string? NotifyUrl { get; set; }

    }
}
