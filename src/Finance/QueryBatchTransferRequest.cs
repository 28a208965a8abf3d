using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 单笔查询请求
    /// </summary>
    public class QueryBatchTransferRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "batchTransfer/query";

        /// <summary>
        /// 转账订单批次号
        /// </summary>
        /// <remarks>
        /// 实际业务订单号<br>
        /// 长度最大32字节
        /// </remarks>
        [JsonProperty("batchNo")]
        public string BatchNo { get; set; } = string.Empty;

        /// <summary>
        /// 外部转账单号
        /// </summary>
        /// <remarks>
        /// 商户系统单号，只允许大小写英文字母或者数字，且为该笔报单唯一值<br>
        /// 长度最大32字节
        /// </remarks>
        [JsonProperty("outTransferNo")]
        public string OutTransferNo { get; set; } = string.Empty;

        /// <summary>
        /// 转账单号
        /// </summary>
        /// <remarks>
        /// 只允许大小写英文字母或者数字，且为该笔报单唯一值<br>
        /// 长度最大32字节
        /// </remarks>
        [JsonProperty("transferNo")]
        public string TransferNo { get; set; } = string.Empty;
    }
}
