/*
 * Models the body of a merchant base-information change call. Each public property maps to a
 * camelCase JSON key through JsonProperty, while ApiUrl and the beneficiary list are left out of
 * the output. DataAnnotations attributes carry the rules. merchantNo and requestNo are Required,
 * so their empty-string defaults fail until they are set. The StringLength and RegularExpression
 * checks accept an empty value. The two start-date fields must match the yyyy-MM-dd pattern, while
 * the end dates are limited only to 10 characters, and the store longitude and latitude carry no
 * check at all. The beneficiary list reaches the wire only as the JSON text built by
 * BeneficiaryInfoJson.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户信息变更请求
    /// </summary>
    public class MerchantBaseModifyRequest : BaseRequest
    {
        /// <summary>
        /// 接口URL路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/baseModify";

        /// <summary>
        /// 平台商户号(必选，32 位字母、数字组合，由易宝为特约商户分配)
        /// </summary>
        [Required(ErrorMessage = "merchantNo 是必填参数")]
        [StringLength(32, ErrorMessage = "merchantNo 最大长度为32个字符")]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 商户请求流水号(必选，32 位字母、数字组合，唯一)
        /// </summary>
        [Required(ErrorMessage = "requestNo 是必填参数")]
        [StringLength(32, ErrorMessage = "requestNo 最大长度为32个字符")]
        [JsonProperty("requestNo")]
        public string RequestNo { get; set; } = string.Empty;

        /// <summary>
        /// 法人手机号(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "legalPhoneNo 最大长度为64个字符")]
        [JsonProperty("legalPhoneNo")]
        public string LegalPhoneNo { get; set; } = string.Empty;

        /// <summary>
        /// 法人姓名(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "legalName 最大长度为64个字符")]
        [JsonProperty("legalName")]
        public string LegalName { get; set; } = string.Empty;

        /// <summary>
        /// 法人证件号(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "legalCertNo 最大长度为64个字符")]
        [JsonProperty("legalCertNo")]
        public string LegalCertNo { get; set; } = string.Empty;

        /// <summary>
        /// 法人证件正面照(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "legalCertFrontUrl 最大长度为64个字符")]
        [JsonProperty("legalCertFrontUrl")]
        public string LegalCertFrontUrl { get; set; } = string.Empty;

        /// <summary>
        /// 法人证件反面照(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "legalCertBackUrl 最大长度为64个字符")]
        [JsonProperty("legalCertBackUrl")]
        public string LegalCertBackUrl { get; set; } = string.Empty;

        /// <summary>
        /// 法人手持证件照(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "legalHandCertUrl 最大长度为64个字符")]
        [JsonProperty("legalHandCertUrl")]
        public string LegalHandCertUrl { get; set; } = string.Empty;

        /// <summary>
        /// 法人证件地址(非必选)
        /// </summary>
        [StringLength(128, ErrorMessage = "legalCertAddress 最大长度为128个字符")]
        [JsonProperty("legalCertAddress")]
        public string LegalCertAddress { get; set; } = string.Empty;

        /// <summary>
        /// 法人身份证有效期开始时间(非必选) yyyy-MM-dd
        /// </summary>
        [RegularExpression(@"^\d{4}-\d{2}-\d{2}$", ErrorMessage = "legalCertStartTime 格式必须是 yyyy-MM-dd")]
        [JsonProperty("legalCertStartTime")]
        public string LegalCertStartTime { get; set; } = string.Empty;

        /// <summary>
        /// 法人身份证有效期结束时间,非必选，格式：yyyy-MM-dd,若长期有效，请填写3000-12-31
        /// </summary>
        [StringLength(10, ErrorMessage = "legalCertEndTime 最大长度为10个字符")]
        [JsonProperty("legalCertEndTime")]
        public string LegalCertEndTime { get; set; } = string.Empty;

        /// <summary>
        /// 法人省份编码(非必选)
        /// </summary>
        [StringLength(12, ErrorMessage = "legalProvinceCode 最大长度为12个字符")]
        [JsonProperty("legalProvinceCode")]
        public string LegalProvinceCode { get; set; } = string.Empty;

        /// <summary>
        /// 法人城市编码(非必选)
        /// </summary>
        [StringLength(12, ErrorMessage = "legalCityCode 最大长度为12个字符")]
        [JsonProperty("legalCityCode")]
        public string LegalCityCode { get; set; } = string.Empty;

        /// <summary>
        /// 法人地区编码(非必选)
        /// </summary>
        [StringLength(12, ErrorMessage = "legalDistrictCode 最大长度为12个字符")]
        [JsonProperty("legalDistrictCode")]
        public string LegalDistrictCode { get; set; } = string.Empty;

        /// <summary>
        /// 法人邮箱(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "legalEmail 最大长度为64个字符")]
        [JsonProperty("legalEmail")]
        public string LegalEmail { get; set; } = string.Empty;

        /// <summary>
        /// 结算类型编码
        /// 1.选 D0 小额起结: 1, 2, 5, 10 万元 且按天的整数倍。 D1 小额起结: 1, 2, 5, 10 万元 且D1按天的整数倍。 T1 小额起结: 2, 5, 10, 20, 30 万元 且按T+1按天的整数倍。 
        /// 2.如果备付金配置的小额起结是1.2.5.10万元,这里设置5万 则按照5的1倍提现。
        /// 3.如果备付金配置的小额起结是1.2.5.10万元,这里设置10万 则按照10的1倍提现;这里设置2万 则按照2的1倍提现，以此类推 
        /// 所以推荐设置为备付金配置的小额起结的数值
        /// 4.确认方式：客户和易宝业务沟通,提出申请，经过风控后评估进行相应额度的配置
        /// </summary>
        [RegularExpression("^(D0|D1|T1)?$", ErrorMessage = "settleMode 必须是 D0, D1 或 T1")]
        [StringLength(2, ErrorMessage = "settleMode 必须是2位编码")]
        [JsonProperty("settleMode")]
        public string SettleMode { get; set; } = string.Empty;

        /// <summary>
        /// 平台业务类型
        /// </summary>
        [StringLength(32, ErrorMessage = "mccCode 最大长度为32个字符")]
        [JsonProperty("mccCode")]
        public string MccCode { get; set; } = string.Empty;

        /// <summary>
        /// 商户简称(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "merchantBriefName 最大长度为64个字符")]
        [JsonProperty("merchantBriefName")]
        public string MerchantBriefName { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照号(非必选)
        /// </summary>
        [StringLength(32, ErrorMessage = "busiLicNo 最大长度为32个字符")]
        [JsonProperty("busiLicNo")]
        public string BusiLicNo { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照名称(非必选)
        /// </summary>
        [StringLength(32, ErrorMessage = "busiLicName 最大长度为32个字符")]
        [JsonProperty("busiLicName")]
        public string BusiLicName { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照住所(非必选)
        /// </summary>
        [StringLength(32, ErrorMessage = "busiLicAddress 最大长度为32个字符")]
        [JsonProperty("busiLicAddress")]
        public string BusiLicAddress { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照有效期始时间(非必选) yyyy-MM-dd
        /// </summary>
        [RegularExpression(@"^\d{4}-\d{2}-\d{2}$", ErrorMessage = "busiLicStartTime 格式必须是 yyyy-MM-dd")]
        [JsonProperty("busiLicStartTime")]
        public string BusiLicStartTime { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照有效期结束时间,非必选，格式：yyyy-MM-dd,若长期有效，请填写3000-12-31
        /// </summary>
        [StringLength(10, ErrorMessage = "busiLicEndTime 最大长度为10个字符")]
        [JsonProperty("busiLicEndTime")]
        public string BusiLicEndTime { get; set; } = string.Empty;

        /// <summary>
        /// 营业执照照片(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "busiLicPicUrl 最大长度为64个字符")]
        [JsonProperty("busiLicPicUrl")]
        public string BusiLicPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 商户省份编码(非必选)
        /// </summary>
        [StringLength(32, ErrorMessage = "busiProvinceCode 最大长度为32个字符")]
        [JsonProperty("busiProvinceCode")]
        public string BusiProvinceCode { get; set; } = string.Empty;

        /// <summary>
        /// 商户城市编码(非必选)
        /// </summary>
        [StringLength(32, ErrorMessage = "busiCityCode 最大长度为32个字符")]
        [JsonProperty("busiCityCode")]
        public string BusiCityCode { get; set; } = string.Empty;

        /// <summary>
        /// 商户地区编码(非必选)
        /// </summary>
        [StringLength(32, ErrorMessage = "busiDistrictCode 最大长度为32个字符")]
        [JsonProperty("busiDistrictCode")]
        public string BusiDistrictCode { get; set; } = string.Empty;

        /// <summary>
        /// 公司门口照片(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "compFrontPicUrl 最大长度为64个字符")]
        [JsonProperty("compFrontPicUrl")]
        public string CompFrontPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 经营场景照片
        /// </summary>
        [StringLength(32, ErrorMessage = "compScenePicUrl 最大长度为32个字符")]
        [JsonProperty("compScenePicUrl")]
        public string CompScenePicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 收益人信息
        /// </summary>
        [JsonIgnore]
        public List<BeneficiaryInfo> BeneficiaryInfo { get; set; } = new List<BeneficiaryInfo>();

        /// <summary>
        /// JSON序列化的收益人信息
        /// </summary>
        [StringLength(64, ErrorMessage = "beneficiaryInfo 最大长度为64个字符")]
        [JsonProperty("beneficiaryInfo")]
        public string BeneficiaryInfoJson
        {
            // This property has no backing field and is recomputed on every read, so it always
            // reflects the current contents of BeneficiaryInfo, including entries added after an
            // earlier read. It has no setter, so Newtonsoft writes it out but skips it when
            // reading JSON back into this type. The value goes out under the key beneficiaryInfo
            // as a string that contains JSON, not as a nested array. Because StringLength sits
            // here, the 64-character limit is checked against the whole serialized text of all
            // entries together. There is no Required attribute, so an empty list passes
            // validation.
            get
            {
                // The setter accepts null, so a null list and an empty list are handled alike and
                // both return an empty string rather than "[]". A request with no beneficiaries
                // therefore sends beneficiaryInfo as "", which passes the optional length check.
                // Testing for null before reading Count keeps the getter from throwing a
                // NullReferenceException when a caller has assigned null to the list.
                if (BeneficiaryInfo == null || BeneficiaryInfo.Count == 0)
                    return string.Empty;

                // The list is serialized with no settings argument, so each entry's keys follow
                // the mapping declared on BeneficiaryInfo itself. For example, a list of two
                // entries yields text of the form [{...},{...}]. That entire text, brackets,
                // quotes and commas included, is what the 64-character check counts, so adding
                // entries or longer values can push it over the limit even when each entry is
                // short.
                return JsonConvert.SerializeObject(BeneficiaryInfo);
            }
        }

        /// <summary>
        /// 联系人姓名(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "contactName 最大长度为64个字符")]
        [JsonProperty("contactName")]
        public string ContactName { get; set; } = string.Empty;

        /// <summary>
        /// 联系人手机号
        /// </summary>
        [StringLength(64, ErrorMessage = "contactPhoneNo 最大长度为64个字符")]
        [JsonProperty("contactPhoneNo")]
        public string ContactPhoneNo { get; set; } = string.Empty;

        /// <summary>
        /// 联系人邮箱(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "contactEmail 最大长度为64个字符")]
        [JsonProperty("contactEmail")]
        public string ContactEmail { get; set; } = string.Empty;

        /// <summary>
        /// 商户门店地址(非必选)
        /// </summary>
        [StringLength(255, ErrorMessage = "storeAddress 最大长度为255个字符")]
        [JsonProperty("storeAddress")]
        public string StoreAddress { get; set; } = string.Empty;

        /// <summary>
        /// 商户门店类型(非必选)
        /// </summary>
        [RegularExpression("^(01|02|03)?$", ErrorMessage = "storeCategory 必须是 01, 02 或 03")]
        [StringLength(2, ErrorMessage = "storeCategory 必须是2位编码")]
        [JsonProperty("storeCategory")]
        public string StoreCategory { get; set; } = string.Empty;

        /// <summary>
        /// 商户门店经度(非必选)
        /// </summary>
        /// <remarks>格式为小数点前3位，小数点后4位，如113.2345</remarks>
        [JsonProperty("storeLongitude")]
        public string StoreLongitude { get; set; } = string.Empty;

        /// <summary>
        /// 商户门店纬度(非必选)
        /// </summary>
        /// <remarks>格式为小数点前3位，小数点后4位，如34.2345</remarks>
        [JsonProperty("storeLatitude")]
        public string StoreLatitude { get; set; } = string.Empty;

        /// <summary>
        /// 收银台照片(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "storeCashierPicUrl 最大长度为64个字符")]
        [JsonProperty("storeCashierPicUrl")]
        public string StoreCashierPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 门店门口照片(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "storeHeadPicUrl 最大长度为64个字符")]
        [JsonProperty("storeHeadPicUrl")]
        public string StoreHeadPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 店内环境照片(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "storeIndoorPicUrl 最大长度为64个字符")]
        [JsonProperty("storeIndoorPicUrl")]
        public string StoreIndoorPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 商品服务场景照片(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "storeGoodsPicUrl 最大长度为64个字符")]
        [JsonProperty("storeGoodsPicUrl")]
        public string StoreGoodsPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 门店省份编码(非必选)
        /// </summary>
        [StringLength(12, ErrorMessage = "storeProvinceCode 最大长度为12个字符")]
        [JsonProperty("storeProvinceCode")]
        public string StoreProvinceCode { get; set; } = string.Empty;

        /// <summary>
        /// 门店城市编码(非必选)
        /// </summary>
        [StringLength(12, ErrorMessage = "storeCityCode 最大长度为12个字符")]
        [JsonProperty("storeCityCode")]
        public string StoreCityCode { get; set; } = string.Empty;

        /// <summary>
        /// 门店地区编码(非必选)
        /// </summary>
        [StringLength(12, ErrorMessage = "storeDistrictCode 最大长度为12个字符")]
        [JsonProperty("storeDistrictCode")]
        public string StoreDistrictCode { get; set; } = string.Empty;

        /// <summary>
        /// 在线场景应用的图片文件地址(非必选)
        /// </summary>
        [StringLength(64, ErrorMessage = "appImageUrl 最大长度为64个字符")]
        [JsonProperty("appImageUrl")]
        public string AppImageUrl { get; set; } = string.Empty;

        /// <summary>
        /// 在线销售域名(非必选)
        /// </summary>
        [StringLength(128, ErrorMessage = "companyDomain 最大长度为128个字符")]
        [JsonProperty("companyDomain")]
        public string CompanyDomain { get; set; } = string.Empty;

        /// <summary>
        /// ICP备案号(非必选)
        /// </summary>
        [StringLength(32, ErrorMessage = "icp 最大长度为32个字符")]
        [JsonProperty("icp")]
        public string Icp { get; set; } = string.Empty;

        /// <summary>
        /// 商品服务说明视频(非必选)
        /// </summary>
        [StringLength(32, ErrorMessage = "videoUrl 最大长度为32个字符")]
        [JsonProperty("videoUrl")]
        public string VideoUrl { get; set; } = string.Empty;

    }
}
