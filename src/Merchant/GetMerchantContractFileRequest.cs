/*
 * Request body for the contract file lookup, with one required merchant number serialized as
 * merchantNo and capped at 32 characters.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户电签查询请求
    /// </summary>
    public class GetMerchantContractFileRequest : BaseRequest
    {
        /// <summary>
        /// JsonIgnore keeps this path out of the JSON body, and because it is internal, only this
        /// assembly can read it.
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/getContractFile";

        /// <summary>
        /// 友益商户编号
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;
    }
}
