using Newtonsoft.Json;
using System.Collections.Generic;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户详情查询响应
    /// </summary>
    public class MerchantResult : BaseResult
    {
        /// <summary>
        /// 平台商户号
        /// </summary>
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 外部商户号(非必输,只能包含英文字母、数字、短划线,最大长度32个字符)
        /// </summary>
        [JsonProperty("outMerchantNo")]
        public string OutMerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 平台商户分类编码(文档附录6.11)
        /// </summary>
        [JsonProperty("merchantCategory")]
        public string MerchantCategory { get; set; } = string.Empty;

        /// <summary>
        /// 平台商户状态
        /// </summary>
        [JsonProperty("merchantStatus")]
        public string MerchantStatus { get; set; } = string.Empty;

        /// <summary>
        /// 入网结果
        /// </summary>
        [JsonProperty("applyResult")]
        public string ApplyResult { get; set; } = string.Empty;

        /// <summary>
        /// 审核状态
        /// </summary>
        [JsonProperty("auditStatus")]
        public string AuditStatus { get; set; } = string.Empty;

        /// <summary>
        /// 入网审核原因
        /// </summary>
        [JsonProperty("auditResult")]
        public string AuditResult { get; set; } = string.Empty;

        /// <summary>
        /// 签署状态
        /// </summary>
        [JsonProperty("esignStatus")]
        public string EsignStatus { get; set; } = string.Empty;

        /// <summary>
        /// 签署结果
        /// </summary>
        [JsonProperty("esignResult")]
        public string EsignResult { get; set; } = string.Empty;

        /// <summary>
        /// 法人手机号(非必选)
        /// </summary>
        [JsonProperty("legalPhoneNo")]
        public string LegalPhoneNo { get; set; } = string.Empty;

        /// <summary>
        /// 法人姓名(非必选)
        /// </summary>
        [JsonProperty("legalName")]
        public string LegalName { get; set; } = string.Empty;

        /// <summary>
        /// 法人证件类型,当前只支持身份证(ID_CARD)
        /// </summary>
        [JsonProperty("legalCertType")]
        public string LegalCertType { get; set; } = "ID_CARD";

        /// <summary>
        /// 法人证件号(非必选)
        /// </summary>
        [JsonProperty("legalCertNo")]
        public string LegalCertNo { get; set; } = string.Empty;

        /// <summary>
        /// 法人证件正面照(非必选)
        /// </summary>
        [JsonProperty("legalCertFrontUrl")]
        public string LegalCertFrontUrl { get; set; } = string.Empty;

        /// <summary>
        /// 法人证件反面照(非必选)
        /// </summary>
        [JsonProperty("legalCertBackUrl")]
        public string LegalCertBackUrl { get; set; } = string.Empty;

        /// <summary>
        /// 法人手持证件照(非必选)
        /// </summary>
        [JsonProperty("legalHandCertUrl")]
        public string LegalHandCertUrl { get; set; } = string.Empty;

        /// <summary>
        /// 法人证件地址(非必选)
        /// </summary>
        [JsonProperty("legalCertAddress")]
        public string LegalCertAddress { get; set; } = string.Empty;

        /// <summary>
        /// 法人身份证有效期开始时间(非必选) yyyy-MM-dd
        /// </summary>
        [JsonProperty("legalCertStartTime")]
        public string LegalCertStartTime { get; set; } = string.Empty;

        /// <summary>
        /// 法人身份证有效期结束时间,非必选，格式：yyyy-MM-dd,若长期有效，请填写3000-12-31
        /// </summary>
        [JsonProperty("legalCertEndTime")]
        public string LegalCertEndTime { get; set; } = string.Empty;

        /// <summary>
        /// 法人省份编码(非必选)
        /// </summary>
        [JsonProperty("legalProvinceCode")]
        public string LegalProvinceCode { get; set; } = string.Empty;

        /// <summary>
        /// 法人城市编码(非必选)
        /// </summary>
        [JsonProperty("legalCityCode")]
        public string LegalCityCode { get; set; } = string.Empty;

        /// <summary>
        /// 法人地区编码(非必选)
        /// </summary>
        [JsonProperty("legalDistrictCode")]
        public string LegalDistrictCode { get; set; } = string.Empty;

        /// <summary>
        /// 法人邮箱(非必选)
        /// </summary>
        [JsonProperty("legalEmail")]
        public string LegalEmail { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户编号
        /// </summary>
        [JsonProperty("bankAccountNo")]
        public string BankAccountNo { get; set; } = string.Empty;

        /// <summary>
        /// 银行预留手机号(非必选)
        /// </summary>
        [JsonProperty("bankPhoneNo")]
        public string BankPhoneNo { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户类型
        /// </summary>
        [JsonProperty("bankAccountType")]
        public string BankAccountType { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户名称
        /// </summary>
        [JsonProperty("bankAccountName")]
        public string BankAccountName { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户银行编码
        /// </summary>
        [JsonProperty("bankNo")]
        public string BankNo { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户银行名称
        /// </summary>
        [JsonProperty("bankName")]
        public string BankName { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户支行联行号
        /// </summary>
        [JsonProperty("bankBranchNo")]
        public string BankBranchNo { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户支行名称
        /// </summary>
        [JsonProperty("bankBranchName")]
        public string BankBranchName { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户省份编码
        /// </summary>
        [JsonProperty("bankProvinceCode")]
        public string BankProvinceCode { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户城市编码
        /// </summary>
        [JsonProperty("bankCityCode")]
        public string BankCityCode { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户地区编码
        /// </summary>
        [JsonProperty("bankDistrictCode")]
        public string BankDistrictCode { get; set; } = string.Empty;

        /// <summary>
        /// 结算账户银行卡照(非必选)
        /// </summary>
        [JsonProperty("bankAccountImageUrl")]
        public string BankAccountImageUrl { get; set; } = string.Empty;

        /// <summary>
        /// 结算类型编码
        /// </summary>
        [JsonProperty("settleMode")]
        public string SettleMode { get; set; } = string.Empty;

        /// <summary>
        /// 平台业务类型
        /// </summary>
        [JsonProperty("mccCode")]
        public string MccCode { get; set; } = string.Empty;

        /// <summary>
        /// 商户名称(非必选)
        /// </summary>
        [JsonProperty("merchantName")]
        public string MerchantName { get; set; } = string.Empty;

        /// <summary>
        /// 商户简称(非必选)
        /// </summary>
        [JsonProperty("merchantBriefName")]
        public string MerchantBriefName { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照号(非必选)
        /// </summary>
        [JsonProperty("busiLicNo")]
        public string BusiLicNo { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照名称(非必选)
        /// </summary>
        [JsonProperty("busiLicName")]
        public string BusiLicName { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照住所(非必选)
        /// </summary>
        [JsonProperty("busiLicAddress")]
        public string BusiLicAddress { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照有效期始时间(非必选) yyyy-MM-dd
        /// </summary>
        [JsonProperty("busiLicStartTime")]
        public string BusiLicStartTime { get; set; } = string.Empty;

        /// <summary>
        /// 商户营业执照有效期结束时间,非必选，格式：yyyy-MM-dd,若长期有效，请填写3000-12-31
        /// </summary>
        [JsonProperty("busiLicEndTime")]
        public string BusiLicEndTime { get; set; } = string.Empty;

        /// <summary>
        /// 营业执照照片(非必选)
        /// </summary>
        [JsonProperty("busiLicPicUrl")]
        public string BusiLicPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 商户省份编码(非必选)
        /// </summary>
        [JsonProperty("busiProvinceCode")]
        public string BusiProvinceCode { get; set; } = string.Empty;

        /// <summary>
        /// 商户城市编码(非必选)
        /// </summary>
        [JsonProperty("busiCityCode")]
        public string BusiCityCode { get; set; } = string.Empty;

        /// <summary>
        /// 商户地区编码(非必选)
        /// </summary>
        [JsonProperty("busiDistrictCode")]
        public string BusiDistrictCode { get; set; } = string.Empty;

        /// <summary>
        /// 公司门口照片(非必选)
        /// </summary>
        [JsonProperty("compFrontPicUrl")]
        public string CompFrontPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 经营场景照片(非必选)
        /// </summary>
        [JsonProperty("compScenePicUrl")]
        public string CompScenePicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 收益人信息
        /// </summary>
        public List<BeneficiaryInfo> BeneficiaryInfo => string.IsNullOrEmpty(BeneficiaryInfoJson)
            ? new List<BeneficiaryInfo>()
            : JsonConvert.DeserializeObject<List<BeneficiaryInfo>>(BeneficiaryInfoJson) ?? new List<BeneficiaryInfo>();

        /// <summary>
        /// JSON序列化的收益人信息
        /// </summary>
        [JsonProperty("beneficiaryInfo")]
        public string BeneficiaryInfoJson { get; set; } = string.Empty;

        /// <summary>
        /// 联系人姓名(非必选)
        /// </summary>
        [JsonProperty("contactName")]
        public string ContactName { get; set; } = string.Empty;

        /// <summary>
        /// 联系人手机号(非必选)
        /// </summary>
        [JsonProperty("contactPhoneNo")]
        public string ContactPhoneNo { get; set; } = string.Empty;

        /// <summary>
        /// 联系人邮箱(非必选)
        /// </summary>
        [JsonProperty("contactEmail")]
        public string ContactEmail { get; set; } = string.Empty;

        /// <summary>
        /// 商户门店地址(非必选)
        /// </summary>
        [JsonProperty("storeAddress")]
        public string StoreAddress { get; set; } = string.Empty;

        /// <summary>
        /// 商户门店类型(非必选)
        /// 01-线下/ 02-线上/ 03-线上+线下
        /// </summary>
        [JsonProperty("storeCategory")]
        public string StoreCategory { get; set; } = string.Empty;

        /// <summary>
        /// 商户门店经度(非必选)
        /// </summary>
        [JsonProperty("storeLongitude")]
        public string StoreLongitude { get; set; } = string.Empty;

        /// <summary>
        /// 商户门店纬度(非必选)
        /// </summary>
        [JsonProperty("storeLatitude")]
        public string StoreLatitude { get; set; } = string.Empty;

        /// <summary>
        /// 收银台照片(非必选)
        /// </summary>
        [JsonProperty("storeCashierPicUrl")]
        public string StoreCashierPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 门店门口照片(非必选)
        /// </summary>
        [JsonProperty("storeHeadPicUrl")]
        public string StoreHeadPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 店内环境照片(非必选)
        /// </summary>
        [JsonProperty("storeIndoorPicUrl")]
        public string StoreIndoorPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 商品服务场景照片(非必选)
        /// </summary>
        [JsonProperty("storeGoodsPicUrl")]
        public string StoreGoodsPicUrl { get; set; } = string.Empty;

        /// <summary>
        /// 门店省份编码(非必选)
        /// </summary>
        [JsonProperty("storeProvinceCode")]
        public string StoreProvinceCode { get; set; } = string.Empty;

        /// <summary>
        /// 门店城市编码(非必选)
        /// </summary>
        [JsonProperty("storeCityCode")]
        public string StoreCityCode { get; set; } = string.Empty;

        /// <summary>
        /// 门店地区编码(非必选)
        /// </summary>
        [JsonProperty("storeDistrictCode")]
        public string StoreDistrictCode { get; set; } = string.Empty;

        /// <summary>
        /// 在线场景应用的图片文件地址(非必选)
        /// </summary>
        [JsonProperty("appImageUrl")]
        public string AppImageUrl { get; set; } = string.Empty;

        /// <summary>
        /// 在线销售域名(非必选)
        /// </summary>
        [JsonProperty("companyDomain")]
        public string CompanyDomain { get; set; } = string.Empty;

        /// <summary>
        /// ICP备案号(非必选)
        /// </summary>
        [JsonProperty("icp")]
        public string Icp { get; set; } = string.Empty;

        /// <summary>
        /// 商品服务说明视频(非必选)
        /// </summary>
        [JsonProperty("videoUrl")]
        public string VideoUrl { get; set; } = string.Empty;

        /// <summary>
        /// 后台通知地址
        /// </summary>
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; } = string.Empty;

        /// <summary>
        /// JSON序列化的费率信息
        /// </summary>
        [JsonProperty("feeInfo")]
        public string FeeInfoJson { get; set; } = string.Empty;

    }
}
