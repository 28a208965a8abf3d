using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 代付申请接口请求
    /// </summary>
    /// <remarks>
    /// 代付申请接口请求参数
    /// </remarks>
    public class DefrayCommitRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/defray/commit";

        /// <summary>
        /// 商户号
        /// </summary>
        /// <remarks>
        /// 商户在悠易支付系统的唯一身份标识，商户开户成功后由悠易系统生成。长度最大32字节
        /// </remarks>
        [Required]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 银行账户类型
        /// </summary>
        /// <remarks>
        /// 银行账户类型，BC-私人，BU-企业。例如 BC 长度最大2字节 对应购汇接口付款人银行账户类型
        /// </remarks>
        [Required]
        [JsonProperty("bankAccountType")]
        public string BankAccountType { get; set; } = string.Empty;

        /// <summary>
        /// 商户订单号
        /// </summary>
        /// <remarks>
        /// 商户系统单号，只允许大小写英文字母或者数字，且为唯一值 长度最大32字节
        /// </remarks>
        [Required]
        [JsonProperty("outTradeNo")]
        public string OutTradeNo { get; set; } = string.Empty;

        /// <summary>
        /// 代付金额
        /// </summary>
        /// <remarks>
        /// 单位/分。必须为大于0的整数
        /// </remarks>
        [Required]
        [JsonProperty("amount")]
        public string Amount { get; set; } = string.Empty;

        /// <summary>
        /// 银行账户名称
        /// </summary>
        /// <remarks>
        /// 对公账户则填企业名称，对私账户填姓名 长度最大32字节
        /// </remarks>
        [Required]
        [JsonProperty("bankAccountName")]
        public string BankAccountName { get; set; } = string.Empty;

        /// <summary>
        /// 银行账户号
        /// </summary>
        /// <remarks>
        /// 商户对公结算账户号码、对私结算账户号码 长度最大64字节，仅对公账户的付款人银行账号需要传入对应商户的对公银行账号
        /// </remarks>
        [Required]
        [JsonProperty("bankAccountNo")]
        public string BankAccountNo { get; set; } = string.Empty;

        /// <summary>
        /// 证件类型
        /// </summary>
        /// <remarks>
        /// 01-中国大陆居民身份证<br>
        /// 99-非个人账号<br>
        /// 11-港澳居民来往内地通行证<br>
        /// 12-台湾居民来往大陆通行证<br>
        /// 13-海外护照<br>
        /// 15-台湾居民身份证<br>
        /// 20-港澳居民居住证<br>
        /// 21-台湾居民参加提款卡<br>
        /// 99-非个人账号<br>
        /// 61-营业执照<br>
        /// 62-军官/士官证(团级以上单位核发)<br>
        /// 63-武警身份证<br>
        /// 65-港澳居民身份证(港澳单位核发)<br>
        /// 66-台湾居民身份证(台办、台企单位核发)<br>
        /// 67-外国人护照(外国公司核发)<br>
        /// 68-外国人永久居留证<br>
        /// 69-外国人工作许可证<br>
        /// 70-香港身份证<br>
        /// 71-澳门身份证<br>
        /// 72-台湾身份证<br>
        /// 73-港澳台永久居留证<br>
        /// 77-其他有效证件<br>
        /// 90-非政府组织育登记证书<br>
        /// 91-香港公司注册证书<br>
        /// 92-外国所属国家核发的登记<br>
        /// 93-军队单位的介绍信（营级以上单位核发)<br>
        /// 94-香港居留证<br>
        /// 95-澳门居留证<br>
        /// 96-台湾居留证<br>
        /// 97-事业单位法人证书<br>
        /// 98-统一社会信用代码证<br>
        /// 31-预付费卡<br>
        /// 32-执照本<br>
        /// 33-港澳台港澳居民居住证<br>
        /// 34-军官证
        /// </remarks>
        [Required]
        [JsonProperty("certType")]
        public string CertType { get; set; } = string.Empty;

        /// <summary>
        /// 证件号
        /// </summary>
        /// <remarks>
        /// 个人银行账户：传入付款人对应的有效证件号<br>
        /// 对公账户：传本次购汇收款方的统一社会信用代码
        /// </remarks>
        [JsonProperty("certNo")]
        public string CertNo { get; set; } = string.Empty;

        /// <summary>
        /// 银行支行行号
        /// </summary>
        /// <remarks>
        /// 12位的唯一标识，开户行支行行号 长度最大32字节
        /// </remarks>
        [JsonProperty("branchNo")]
        public string BranchNo { get; set; } = string.Empty;

        /// <summary>
        /// 通知回调URL
        /// </summary>
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; } = string.Empty;
    }
}
