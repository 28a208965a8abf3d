using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 单笔报单请求
    /// </summary>
    public class BatchTransferApplyRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "batchTransfer/apply";

        /// <summary>
        /// 单笔报单明细
        /// </summary>
        /// <remarks>String类型，超过10笔的分账交易将直接失败。
        /// 例如：[{"outTransferNo":"DSP1573205198850","payeeMerchantNo":"10001",
        /// "transferAmount":"100"}]<br>
        /// 长度最大2000字节
        /// </remarks>
        [JsonProperty("details")]
        public string DetailsJson
        {
            // Details is sent as a JSON string under "details"; the typed list is JsonIgnore'd and
            // serialized here at send time.
            get
            {
                // An empty or null list produces null, not "[]", for the details value.
                if (this.Details == null || this.Details.Count == 0)
                {
                    return null;
                }
                // Nulls inside each detail are omitted from the embedded JSON, but empty-string
                // defaults such as Remark are still written.
                var settings = new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                // Rebuilt on every read, so the output always matches the current Details list;
                // the 10-entry and 2000-byte limits in the remarks are left to the server.
                return JsonConvert.SerializeObject(this.Details, settings);
            }
        }

        /// <summary>
        /// 出资商户号
        /// </summary>
        /// <remarks>
        /// 资金出账的商户，商户需向悠易申请出金权限。<br>
        /// 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 结果通知URL
        /// </summary>
        /// <remarks>
        /// 服务器异步通知，最大256个字节例如：https://www.abc.com/FenteTec/notify/odId
        /// </remarks>
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; } = string.Empty;

        /// <summary>
        /// 单笔报单明细
        /// </summary>
        /// <remarks>String类型，超过10笔的分账交易将直接失败<br>
        /// 例如：[{"outTransferNo":"DSP1573205198850","payeeMerchantNo":"10001"
        /// ,"transferAmount":"100"}]
        /// </remarks>
        [JsonIgnore]
        public List<BatchTransferApplyRequestDetail> Details { get; set; } = [];
    }

    /// <summary>
    /// 单笔报单明细
    /// </summary>
    public class BatchTransferApplyRequestDetail
    {
        /// <summary>
        /// 外部转账订单号
        /// </summary>
        /// <remarks>商户系统单号，只允许大小写英文字母或者数字，且为该笔报单唯一值<br>
        /// 长度最大32字节
        /// </remarks>
        [Required]
        [JsonProperty("outTransferNo")]
        public string OutTransferNo { get; set; } = string.Empty;

        /// <summary>
        /// 转账金额
        /// </summary>
        /// <remarks>
        /// 单笔转账金额 长度最大20字节
        /// </remarks>
        [Required]
        [JsonProperty("transferAmount")]
        public string TransferAmount { get; set; } = string.Empty;

        /// <summary>
        /// 收款商户号
        /// </summary>
        /// <remarks>此子订单的收款方 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("payeeMerchantNo")]
        public string PayeeMerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        /// <remarks>
        /// 最大长度64字节
        /// </remarks>
        [StringLength(64)]
        [JsonProperty("remark")]
        public string Remark { get; set; } = string.Empty;
    }
}
