using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 代付收款账户新增请求
    /// </summary>
    /// <remarks>
    /// 代付收款账户新增请求参数
    /// </remarks>
    public class AddDefrayPayeeRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/defray/addPayee";

        /// <summary>
        /// 收款人名称
        /// </summary>
        /// <remarks>
        /// 需要进行转账的银行账户户名
        /// </remarks>
        [Required]
        [JsonProperty("payeeName")]
        public string PayeeName { get; set; } = string.Empty;

        /// <summary>
        /// 收款方证件类型
        /// </summary>
        /// <remarks>
        /// 校验银行卡使用该证件，选择【99-非个人账号】无需校验；枚举值：<br>
        /// 01-中国大陆居民身份证<br>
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
        [JsonProperty("payeeCertType")]
        public string PayeeCertType { get; set; } = string.Empty;

        /// <summary>
        /// 收款方证件号码
        /// </summary>
        /// <remarks>
        /// 个人：银行卡持卡人个人有效证件号码。<br>
        /// 非个人：非个人账户无需传入。
        /// </remarks>
        [Required]
        [JsonProperty("payeeCertNo")]
        public string PayeeCertNo { get; set; } = string.Empty;
    }
}
