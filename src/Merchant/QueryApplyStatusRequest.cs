using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户开户申请状态查询请求
    /// </summary>
    /// <remarks>
    /// 商户开户申请状态查询请求参数
    /// </remarks>
    public class QueryApplyStatusRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/queryApplyStatus";

        /// <summary>
        /// 商户号
        /// </summary>
        /// <remarks>
        /// 商户在悠易支付系统的唯一身份标识，商户开户成功后由悠易系统生成。长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;
    }
}
