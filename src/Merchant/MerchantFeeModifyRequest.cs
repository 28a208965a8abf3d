/*
 * Models a fee-change call. merchantNo and requestNo map directly to JSON keys, while the FeeInfo
 * list is hidden from output and sent under feeInfo as the JSON text that FeeInfoJson builds on
 * each read.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户费率修改请求
    /// </summary>
    public class MerchantFeeModifyRequest : BaseRequest
    {
        /// <summary>
        /// 接口URL路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/feeModify";

        /// <summary>
        /// 平台商户号(必选，32位字母、数字组合，由易宝为特约商户分配)
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 费率信息
        /// </summary>
        [JsonIgnore]
        public List<FeeInfo> FeeInfo { get; set; } = new List<FeeInfo>();

        /// <summary>
        /// JSON序列化的费率信息
        /// </summary>
        [Required]
        [JsonProperty("feeInfo")]
        public string FeeInfoJson
        {
            // Because this computed value carries Required, an empty result fails validation, so
            // at least one fee entry is needed.
            get
            {
                // A null or empty list gives an empty string, which Required rejects.
                if (FeeInfo == null || FeeInfo.Count == 0)
                    return string.Empty;

                // The whole list becomes one JSON array string, with no length limit applied.
                return JsonConvert.SerializeObject(FeeInfo);
            }
        }

        /// <summary>
        /// 商户请求流水号(必选，32位字母、数字组合，唯一)
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("requestNo")]
        public string RequestNo { get; set; } = string.Empty;
    }
}
