using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户结算账户变更请求
    /// </summary>
    /// <remarks>
    /// 商户结算账户变更请求参数
    /// </remarks>
    public class MerchantSettleModifyRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/settleModify";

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
        /// 请求流水号
        /// </summary>
        /// <remarks>
        /// 由商户生成的请求流水号以区分每次请求 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("requestNo")]
        public string RequestNo { get; set; } = string.Empty;

        /// <summary>
        /// 银行账户号
        /// </summary>
        /// <remarks>
        /// 商户对公结算账户号码、对私结算账户号码 长度最大64字节
        /// </remarks>
        [Required]
        [StringLength(64)]
        [JsonProperty("bankAccountNo")]
        public string BankAccountNo { get; set; } = string.Empty;

        /// <summary>
        /// 账户联系手机号
        /// </summary>
        /// <remarks>
        /// 账户的手机号码 长度最大64字节
        /// </remarks>
        [StringLength(64)]
        [JsonProperty("bankPhoneNo")]
        public string BankPhoneNo { get; set; } = string.Empty;

        /// <summary>
        /// 银行账户类型
        /// </summary>
        /// <remarks>
        /// 银行账户类型，BC-私人，BU-企业。例如 BC<br>
        /// 长度最大2字节
        /// </remarks>
        [Required]
        [StringLength(2)]
        [RegularExpression("^(BC|BU)$")]
        [JsonProperty("bankAccountType")]
        public string BankAccountType { get; set; } = string.Empty;

        /// <summary>
        /// 账户名称
        /// </summary>
        /// <remarks>
        /// 对公账户则填企业名称，对私账户填姓名
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("bankAccountName")]
        public string BankAccountName { get; set; } = string.Empty;

        /// <summary>
        /// 银行总行行号
        /// </summary>
        /// <remarks>
        /// 6字符的唯一标识，开户行的总行行号，<br>
        /// 如建设银行的总行行号是105184000267 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("bankNo")]
        public string BankNo { get; set; } = string.Empty;

        /// <summary>
        /// 银行总行名称
        /// </summary>
        /// <remarks>
        /// 开户行总行总行名称，如中国建设银行总行<br>
        /// 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("bankName")]
        public string BankName { get; set; } = string.Empty;

        /// <summary>
        /// 开户支行行号
        /// </summary>
        /// <remarks>
        /// 12位的唯一标识，开户行支行行号<br>
        /// 如建设银行北京分行支行的行号是105100000017 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("bankBranchNo")]
        public string BankBranchNo { get; set; } = string.Empty;

        /// <summary>
        /// 开户支行名称
        /// </summary>
        /// <remarks>
        /// 开户行支行名称，如中国建设银行北京分行 八通桥储蓄所<br>
        /// 如果银行账户类型=BC时，银行分行到账，这个字段不能为空<br>
        /// 长度最大32字节
        /// </remarks>
        [Required]
        [StringLength(32)]
        [JsonProperty("bankBranchName")]
        public string BankBranchName { get; set; } = string.Empty;

        /// <summary>
        /// 银行账户凭证图url
        /// </summary>
        /// <remarks>
        /// 银行开户凭证图片url，如营业执照或银行卡；对公账户必填<br>
        /// 长度最大64字节
        /// </remarks>
        [Required]
        [StringLength(64)]
        [JsonProperty("bankAccountImageUrl")]
        public string BankAccountImageUrl { get; set; } = string.Empty;

        /// <summary>
        /// 开户银行省份code
        /// </summary>
        /// <remarks>
        /// 开户银行省份编码，全国统一标准的6位行政区划编码<br>
        /// 长度最大6字节<br>
        /// 参考来源：https://nads.npc.gov.cn/bzba/index.html<br>
        /// 注意：省/直辖市（xx0000），如北京（110000)
        /// </remarks>
        [Required]
        [StringLength(6)]
        [JsonProperty("bankProvinceCode")]
        public string BankProvinceCode { get; set; } = string.Empty;

        /// <summary>
        /// 开户银行市code
        /// </summary>
        /// <remarks>
        /// 开户银行市编码，全国统一标准的6位行政区划编码<br>
        /// 长度最大6字节<br>
        /// 参考来源：https://nads.npc.gov.cn/bzba/index.html<br>
        /// 注意：1、除直辖市所辖的市外经镇外，市（xx0100），如南京市（320100)<br>
        /// 2、县（xx0200），如丰城市（361481)<br>
        /// 3、如果是直辖市所辖的，如北京必填（xx0200），如东城区（110101）
        /// </remarks>
        [Required]
        [StringLength(6)]
        [JsonProperty("bankCityCode")]
        public string BankCityCode { get; set; } = string.Empty;

        /// <summary>
        /// 开户省机构区域code
        /// </summary>
        /// <remarks>
        /// 开户银行县/区域编码，全国统一标准的6位行政区划编码<br>
        /// 长度最大6字节<br>
        /// 参考来源：https://nads.npc.gov.cn/bzba/index.html<br>
        /// 注意：1、除直辖市外，县（xx0200），如丰城市（361481)<br>
        /// 2、如果是直辖市必填，如建外SOHO，选择北京市-市辖区-郊区，则填110102
        /// </remarks>
        [StringLength(6)]
        [JsonProperty("bankDistrictCode")]
        public string BankDistrictCode { get; set; } = string.Empty;
    }
}
