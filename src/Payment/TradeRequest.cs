/*
 * Unified trade request in which the merchant number, merchant order number, amount, subject and
 * subsidy amount are required strings, with optional expiry, notify URL, payment limits and split
 * type. Profit-sharing receivers live in the PsDetail list, which is excluded from serialization.
 * PsDetailJson exposes that list as a JSON string under psDetail, so the receivers travel as text
 * inside the outer object. Amounts are strings in cents for the trade and ints in cents for each
 * receiver.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment
{
    /// <summary>
    /// 统一交易请求参数
    /// </summary>
    public class TradeRequest : BaseRequest
    {
        /// <summary>
        /// 友益商户编号
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 商家交易订单号，由商家生成的唯一订单号
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("outTradeNo")]
        public string OutTradeNo { get; set; } = string.Empty;

        /// <summary>
        /// 交易金额，单位为分。
        /// </summary>
        [Required]
        [StringLength(20)]
        [JsonProperty("tradeAmount")]
        public string TradeAmount { get; set; } = string.Empty;

        /// <summary>
        /// 交易主题 
        /// </summary>
        [Required]
        [StringLength(255)]
        [JsonProperty("tradeSubject")]
        public string TradeSubject { get; set; } = string.Empty;

        /// <summary>
        /// 补贴金额，只有在登记了补贴业务的商户适用，否则传0
        /// </summary>
        [Required]
        [StringLength(20)]
        [JsonProperty("subsidyAmount")]
        public string SubsidyAmount { get; set; } = string.Empty;

        /// <summary>
        /// 交易过期时间 yyyyMMddHHmmss
        /// </summary>
        [JsonProperty("expiryTime")]
        public string ExpiryTime { get; set; } = string.Empty;

        /// <summary>
        /// 交易结果通知URL。当交易状态发生变更时，友易会对该url进行通知，该url必须可以公开访问。如果为空，则异步通知地址为管理平台配置中设置的地址。
        /// </summary>
        [StringLength(255)]
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; } = string.Empty;

        /// <summary>
        /// 限制支付方式： *仅在调用统一支付时生效。使用方式：多种支付方式之间使用英文逗号隔开NO_CREDIT，不可以使用信用卡 `LimitPayWay.NO_CREDIT`
        /// </summary>
        [JsonProperty("limitPayWay")]
        public string LimitPayWay { get; set; } = string.Empty;

        /// <summary>
        /// 分账方式： 0-实时分账
        /// </summary>
        [JsonProperty("psType")]
        public string PsType { get; set; } = string.Empty;

        /// <summary>
        /// 分账收款方信息列表（本字段比较特殊，与web UI文档请求参数对应关系为： psDetail=psDetailList）
        /// </summary>
        [JsonIgnore]
        public List<ProfitSharingDetail> PsDetail { get; set; } = new List<ProfitSharingDetail>();

        /// <summary>
        /// PsDetail的JSON序列化结果，用于API请求
        /// </summary>
        [JsonProperty("psDetail")]
        public string? PsDetailJson
        {
            // Recomputed from the current PsDetail on each read with nothing cached, so later
            // changes to the list show up in the next serialization.
            get
            {
                // PsDetail starts as an empty list, so by default this gives null, and assigning
                // null to PsDetail gives null as well.
                if (PsDetail == null || PsDetail.Count == 0)
                    return null;

                // Two receivers, A with 300 and B with 200, give
                // [{"inMerchantNo":"A","amount":300},{"inMerchantNo":"B","amount":200}], and
                // NullValueHandling.Ignore drops an InMerchantNo that was explicitly set to null.
                return JsonConvert.SerializeObject(PsDetail, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
            }
        }
    }

    /// <summary>
    /// 分账收款方信息
    /// </summary>
    public class ProfitSharingDetail
    {
        /// <summary>
        /// 入账商户号
        /// </summary>
        [Required]
        [StringLength(32)]
        [JsonProperty("inMerchantNo")]
        public string InMerchantNo { get; set; } = string.Empty;
        /// <summary>
        /// 分账金额，单位为分。
        /// </summary>
        [Required]
        [JsonProperty("amount")]
        public int Amount { get; set; }
    }
}
