using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 单笔查询返回
    /// </summary>
    public class QueryBatchTransferResult : BaseResult
    {
        /// <summary>
        /// 转账订单批次号
        /// </summary>
        /// <remarks>实际为最初始的业务订单号</remarks>
        [JsonProperty("batchNo")]
        public string BatchNo { get; set; } = string.Empty;

        /// <summary>
        /// 单订详情
        /// </summary>
        [JsonProperty("details")]
        public List<QueryBatchTransferResultDetail> Details { get; set; } = [];
    }

    /// <summary>
    /// 订单返回明细
    /// </summary>
    public class QueryBatchTransferResultDetail
    {
        /// <summary>
        /// 转账单号
        /// </summary>
        /// <remarks>商户系统单号，只允许大小写英文字母或者数字，且为该笔报单唯一值<br>
        /// 长度最大32字节
        /// </remarks>
        [JsonProperty("outTransferNo")]
        public string OutTransferNo { get; set; } = string.Empty;

        /// <summary>
        /// 转账订单号
        /// </summary>
        [JsonProperty("transferNo")]
        public string TransferNo { get; set; } = string.Empty;

        /// <summary>
        /// 订单状态，枚举值
        /// </summary>
        /// <remarks>
        /// PENDING：待回写<br>
        /// INSUFFICIENT：余额不足<br>
        /// FAIL：失败<br>
        /// REJECT：已拒绝<br>
        /// INIT：初始化<br>
        /// REFUND：已退票<br>
        /// SUCCESS：成功<br>
        /// PAYING：出款中 </remarks>
        [JsonProperty("orderStatus")]
        public string OrderStatus { get; set; } = string.Empty;

        /// <summary>
        /// 转账金额
        /// </summary>
        /// <remarks>
        /// 单笔转账金额 长度最大20字节
        /// </remarks>
        [JsonProperty("transferAmount")]
        public string TransferAmount { get; set; } = string.Empty;

        /// <summary>
        /// 收款商户号
        /// </summary>
        [JsonProperty("payeeMerchantNo")]
        public string PayeeMerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 转账手续费
        /// </summary>
        /// <remarks>单位元</remarks>
        [JsonProperty("transferFee")]
        public string TransferFee { get; set; } = string.Empty;

        /// <summary>
        /// 结束时间
        /// </summary>
        /// <remarks>
        /// 交易成功、失败、已拒绝、已退回本次交易结束后，才会有此值。格式：yyyyMMddHHmmss
        /// </remarks>
        [JsonProperty("finishTime")]
        public string FinishTime { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("remark")]
        public string Remark { get; set; } = string.Empty;
    }
}
