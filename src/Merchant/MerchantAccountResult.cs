/*
 * Models the merchant account query response. The account details arrive as a JSON string in
 * accountInfo and are parsed on demand into AccountInfo entries. Each entry holds a type code plus
 * available and frozen balances as long integers.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户账户查询响应
    /// </summary>
    public class MerchantAccountResult : BaseResult
    {
        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 商户账户信息（JSON字符串）
        /// </summary>
        [JsonProperty("accountInfo")]
        public string AccountInfoJson { get; set; } = string.Empty;

        /// <summary>
        /// 商户账户信息列表
        /// </summary>
        public List<AccountInfo> AccountInfo
        {
            // Parses AccountInfoJson again on every read, so each call returns a fresh list and
            // edits made to that list are not kept.
            get
            {
                // Null or empty text gives an empty list without attempting a parse.
                if (string.IsNullOrEmpty(AccountInfoJson))
                return new List<AccountInfo>();

                // The JSON literal null deserializes to null, which the ?? turns into an empty
                // list, while malformed text throws from JsonConvert.
                return JsonConvert.DeserializeObject<List<AccountInfo>>(AccountInfoJson) 
                    ?? new List<AccountInfo>();
            }
        }
    }

    /// <summary>
    /// 商户账户信息
    /// </summary>
    public class AccountInfo
    {
        /// <summary>
        /// 账户类型
        /// SETTLE_TO_ZERO_V2:存量分账余额
        /// SETTLE_DELAY_TO_ZERO:待分账余额
        /// PROMOTION:补贴资金账户
        /// SETTLE_NORMAL:收款现金账户
        /// </summary>
        [StringLength(32)]
        [JsonProperty("accountType")]
        public string AccountType { get; set; } = string.Empty;

        /// <summary>
        /// 可用余额
        /// </summary>
        [JsonProperty("availableBalance")]
        public long AvailableBalance { get; set; }

        /// <summary>
        /// 冻结金额
        /// </summary>
        [JsonProperty("frozenBalance")]
        public long FrozenBalance { get; set; }
    }
}
