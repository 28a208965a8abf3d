using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 查询账户余额请求
    /// </summary>
    /// <remarks>
    /// 查询账户余额请求参数
    /// </remarks>
    public class QueryAccountRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/accountQuery";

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

        /// <summary>
        /// 账户类型
        /// </summary>
        /// <remarks>
        /// 账户类型，枚举值：<br>
        /// POINT（消费积分）<br>
        /// REBATE（返点总账户）<br>
        /// FREEZE（可用冻结账户）<br>
        /// WX（微信余额账户）<br>
        /// ALI（支付宝余额账户）<br>
        /// MAIN（主账户）<br>
        /// BANK（银行账户）<br>
        /// ALI_MCH（支付宝特约商户账户）<br>
        /// FREEZE_HUNDRED_CASH_BACK（百元打赏返现冻结账户）<br>
        /// FREEZE_RECHARGE_CASH_BACK（会员充值返现冻结账户）<br>
        /// CASH_BACK（会员充值返现签收账户）<br>
        /// HUNDRED_CASH_BACK（百元打赏返现签收账户）<br>
        /// SUBS（订阅账户）<br>
        /// SUPARGIN（保证金账户）<br>
        /// RECEIPT（应收账户）<br>
        /// PAYED（应付账户）<br>
        /// FREEZE_SUBS（订阅冻结账户）<br>
        /// FREEZE_TRANS（交易冻结账户）<br>
        /// REWARD（代理商让利账户）<br>
        /// FREEZE_REWARD（代理商让利冻结账户）
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("accountType")]
        public string AccountType { get; set; } = string.Empty;

        /// <summary>
        /// 账户银行编码
        /// </summary>
        /// <remarks>
        /// 账户类型为“BANK”必填，余额账户可忽略 长度最大32字节
        /// </remarks>
        [StringLength(32)]
        [JsonProperty("accountBankCode")]
        public string AccountBankCode { get; set; } = string.Empty;
    }
}
