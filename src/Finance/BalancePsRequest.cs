using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 余额分账请求参数
    /// </summary>
    public class BalancePsRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "balance/ps/balancePs";

        /// <summary>
        /// 分账请求明细
        /// </summary>
        /// <remarks>最终支持10个子订单（总分账笔数），包括一笔归集（指向出账商户的回流）</remarks>
        [JsonIgnore]
        public List<PsDetail> PsDetail { get; set; } = [];

        /// <summary>
        /// 分账请求明细
        /// </summary>
        /// <remarks>
        /// String类型，超过10笔的分账交易将直接失败。例如：[{"outSubPsNo":"订单1"
        /// ,"inMerchantNo":"50001","amount":10,"inAccountType":"WX","psBankCode":""},
        /// {"outSubPsNo":"订单2","inMerchantNo":"50003","amount":10,"inAccountType":
        /// "ALIPAY","psBankCode":""}<br>
        /// 长度最大2000字节
        /// </remarks>
        [JsonProperty("psDetail")]
        public string PsDetailJson
        {
            // The API takes the split details as one JSON string, so this getter builds it from
            // PsDetail on every serialization; the list itself is JsonIgnore'd and never sent
            // directly.
            get
            {
                // A null or empty list yields null rather than "[]", so a request with no details
                // carries a null psDetail value instead of an empty array.
                if (this.PsDetail == null || this.PsDetail.Count == 0)
                {
                    // Returning null from a string property is allowed here because the value is
                    // only read by the serializer when the request is sent.
                    return null;
                }
                // Null members of each PsDetail are dropped from the embedded JSON; string members
                // default to empty and are never null unless set so, so they still appear as "".
                var settings = new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                // The string is built fresh on each read, so changes to PsDetail after
                // construction are always reflected; the remarks cap it at 10 entries and 2000
                // bytes, which is not checked here.
                return JsonConvert.SerializeObject(this.PsDetail, settings);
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
        /// 外部分账批次号
        /// </summary>
        /// <remarks>
        /// 商户系统单号，只允许大小写英文字母或者数字，且为唯一值，<br>
        /// 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("outPsNo")]
        public string OutPsNo { get; set; } = string.Empty;

        /// <summary>
        /// 结果通知URL
        /// </summary>
        /// <remarks>
        /// 服务器异步通知，最大256个字节例如：https://www.abc.com/FenteTec/notify/odId
        /// </remarks>
        [StringLength(256)]
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; } = string.Empty;
    }

    /// <summary>
    /// 分账详情
    /// </summary>
    public class PsDetail
    {
        /// <summary>
        /// 分账金额
        /// </summary>
        [Required]
        [JsonProperty("amount")]
        public int Amount { get; set; }

        /// <summary>
        /// 外部分账批次号
        /// </summary>
        /// <remarks>
        /// 商户系统单号，只允许大小写英文字母或者数字，且为唯一值，<br>
        /// 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("outSubPsNo")]
        public string OutSubPsNo { get; set; } = string.Empty;

        /// <summary>
        /// 入账商户号
        /// </summary>
        /// <remarks>
        /// 此子订单的收款方 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("inMerchantNo")]
        public string InMerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 入账方账户类型
        /// </summary>
        /// <remarks>
        /// 入账方账户类型，其中ALIPAY和WX适用于需要出款至余额的商户。<br>
        /// 1.入账方为外部银行账户，对应类型为： BC（个人）/BU（企业）。<br>
        /// 2.入账方为悠易支付账户，对应类型为： WX-微信零钱ALIPAY/BALANCE-支付宝余额。<br>
        /// 其他：SUBS：订阅账户，SUPARGIN：保证金账户，RECEIPT：应收账户， <br>
        /// PAYED：应付账户，REWARD：让利账户。 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("inAccountType")]
        public string InAccountType { get; set; } = string.Empty;

        /// <summary>
        /// PS大小额行号
        /// </summary>
        /// <remarks>
        /// 大额行号，交易金额大于等于50万必传。<br>
        /// 当入账方账户类型为BU企业账户时，该参数也必传。<br>
        /// 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("psBankCode")]
        public string PsBankCode { get; set; } = string.Empty;
    }
}
