using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 入件受益人列表信息 [必填] 子对象
    /// </summary>
    public class BeneficiaryInfo
    {
        /// <summary>
        /// 受益人姓名或企业名称 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("beneficiaryName")]
        public string BeneficiaryName { get; set; }

        /// <summary>
        /// 受益人类型 [必填] 01-持股人、02-法定代表人、03-董事、04-高管、05-控制人、06-其他重要管理人员 32位
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("benefitType")]
        public string BenefitType { get; set; }

        /// <summary>
        /// 受益人证件类型 [必填] 01-身份证、02-其他 32位
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("beneficiaryCertType")]
        public string BeneficiaryCertType { get; set; }

        /// <summary>
        /// 受益人证件号 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("beneficiaryCertNo")]
        public string BeneficiaryCertNo { get; set; }

        /// <summary>
        /// 受益人证件有效期开始日 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("beneficiaryCertStartTime")]
        public string BeneficiaryCertStartTime { get; set; }

        /// <summary>
        /// 受益人证件有效期结束日 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("beneficiaryCertEndTime")]
        public string BeneficiaryCertEndTime { get; set; }

        /// <summary>
        /// 受益人证件地址 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("beneficiaryCertAddress")]
        public string BeneficiaryCertAddress { get; set; }

        /// <summary>
        /// 受益人手机号 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("beneficiaryPhoneNo")]
        public string BeneficiaryPhoneNo { get; set; }

        /// <summary>
        /// 受益人证件正面照片url [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("beneficiaryCertFrontUrl")]
        public string BeneficiaryCertFrontUrl { get; set; }

        /// <summary>
        /// 受益人证件反面照片url [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("beneficiaryCertBackUrl")]
        public string BeneficiaryCertBackUrl { get; set; }
    }
}
