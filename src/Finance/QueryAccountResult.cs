using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 查询账户余额响应
    /// </summary>
    /// <remarks>
    /// 查询账户余额返回参数
    /// </remarks>
    public class QueryAccountResult : BaseResult
    {
        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 账户列表
        /// </summary>
        [JsonProperty("accountInfo")]
        public string AccountInfo { get; set; } = string.Empty;
    }

    /// <summary>
    /// 账户信息
    /// </summary>
    public class AccountInfo
    {
        /// <summary>
        /// 账户类型
        /// </summary>
        /// <remarks>
        /// 账户类型<br>
        /// POINT：消费积分<br>
        /// REBATE：返点总账户<br>
        /// FREEZE：可用冻结账户<br>
        /// WX：微信余额账户<br>
        /// ALI：支付宝余额账户<br>
        /// MAIN：主账户<br>
        /// BANK：银行账户<br>
        /// ALI_MCH：支付宝特约商户账户<br>
        /// FREEZE_HUNDRED_CASH_BACK：百元打赏返现冻结账户<br>
        /// FREEZE_RECHARGE_CASH_BACK：会员充值返现冻结账户<br>
        /// CASH_BACK：会员充值返现签收账户<br>
        /// HUNDRED_CASH_BACK：百元打赏返现签收账户<br>
        /// SUBS：订阅账户<br>
        /// SUPARGIN：保证金账户<br>
        /// RECEIPT：应收账户<br>
        /// PAYED：应付账户<br>
        /// FREEZE_SUBS 订阅冻结账户<br>
        /// FREEZE_TRANS 交易冻结账户<br>
        /// REWARD 代理商让利账户<br>
        /// FREEZE_REWARD 代理商让利冻结账户<br>
        /// </remarks>
        [JsonProperty("accountType")]
        public string AccountType { get; set; } = string.Empty;

        /// <summary>
        /// 账户则余额
        /// </summary>
        /// <remarks>
        /// 单位：分
        /// </remarks>
        [JsonProperty("availableBalance")]
        public long AvailableBalance { get; set; }

        /// <summary>
        /// 账户则冻结余额
        /// </summary>
        /// <remarks>
        /// 单位：分
        /// </remarks>
        [JsonProperty("frozenBalance")]
        public long FrozenBalance { get; set; }
    }
}
