using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 银收商户入件申请请求类
    /// </summary>
    public class MerchantApplyRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/apply";

        #region 商户基本信息 (必填)
        /// <summary>
        /// 银商户号（代理商系统唯一） [必填] 32位
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("outMerchantNo")]
        public string OutMerchantNo { get; set; }

        /// <summary>
        /// 商户所属行业 [必填] 
        /// 参看《银收互动收支产品开发手册.pdf》第33页商户行业编号码表
        /// </summary>
        [Required]
        [JsonProperty("merchantCategory")]
        public string MerchantCategory { get; set; }

        /// <summary>
        /// 法人手机号 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("legalPhoneNo")]
        public string LegalPhoneNo { get; set; }

        /// <summary>
        /// 法人名称 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("legalName")]
        public string LegalName { get; set; }

        /// <summary>
        /// 法人证件类型 [必填] 01-身份证
        /// </summary>
        [Required]
        [JsonProperty("legalCertType")]
        public string LegalCertType { get; set; }

        /// <summary>
        /// 法人证件号 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("legalCertNo")]
        public string LegalCertNo { get; set; }

        /// <summary>
        /// 法人证件正面照片url [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("legalCertFrontUrl")]
        public string LegalCertFrontUrl { get; set; }

        /// <summary>
        /// 法人证件反面照片url [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("legalCertBackUrl")]
        public string LegalCertBackUrl { get; set; }

        /// <summary>
        /// 法人手持证件照片url [可选] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("legalHandCertUrl")]
        public string LegalHandCertUrl { get; set; }

        /// <summary>
        /// 法人证件地址 [必填] 128位
        /// </summary>
        [Required,StringLength(128)]
        [JsonProperty("legalCertAddress")]
        public string LegalCertAddress { get; set; }

        /// <summary>
        /// 法人证件有效期开始时间 [必填] 10位，格式yyyy-MM-dd
        /// </summary>
        [Required,StringLength(10)]
        [JsonProperty("legalCertStartTime")]
        public string LegalCertStartTime { get; set; }

        /// <summary>
        /// 法人证件有效期结束时间 [必填] 10位，格式yyyy-MM-dd
        /// </summary>
        [Required,StringLength(10)]
        [JsonProperty("legalCertEndTime")]
        public string LegalCertEndTime { get; set; }

        /// <summary>
        /// 法人证件所在省份 [必填]
        /// </summary>
        [Required,StringLength(6)]
        [JsonProperty("legalProvinceCode")]
        public string LegalProvinceCode { get; set; }

        /// <summary>
        /// 法人证件所在城市 [必填]
        /// </summary>
        [Required,StringLength(6)]
        [JsonProperty("legalCityCode")]
        public string LegalCityCode { get; set; }

        /// <summary>
        /// 法人证件所在区县 [必填]
        /// </summary>
        [Required,StringLength(6)]
        [JsonProperty("legalDistrictCode")]
        public string LegalDistrictCode { get; set; }

        /// <summary>
        /// 法人邮箱 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("legalEmail")]
        public string LegalEmail { get; set; }
        #endregion

        #region 商户绑定银行卡信息
        /// <summary>
        /// 银行账号S [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("bankAccountNo")]
        public string BankAccountNo { get; set; }

        /// <summary>
        /// 银行预留手机号 [可选] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("bankPhoneNo")]
        public string BankPhoneNo { get; set; }

        /// <summary>
        /// 银行账戶类型 [必填] 01-对私 02-对公  2位
        /// </summary>
        [Required,StringLength(2)]
        [JsonProperty("bankAccountType")]
        public string BankAccountType { get; set; }

        /// <summary>
        /// 银行账户姓名 [必填] 32位
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("bankAccountName")]
        public string BankAccountName { get; set; }

        /// <summary>
        /// 银行代码 [必填] 银行代码为总行代码，具体请参照民生代码表 32位
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("bankNo")]
        public string BankNo { get; set; }

        /// <summary>
        /// 银行名称 [必填] 32位
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("bankName")]
        public string BankName { get; set; }

        /// <summary>
        /// 支行行号 [必填] 具体请查询民生银行资料 32位
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("bankBranchNo")]
        public string BankBranchNo { get; set; }

        /// <summary>
        /// 支行名称 [必填] 若银行未传或为空，则在只校验银行code的情况下不会对该字段校验 32位
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("bankBranchName")]
        public string BankBranchName { get; set; }

        /// <summary>
        /// 开户银行所在省份 [必填]
        /// </summary>
        [Required,StringLength(6)]
        [JsonProperty("bankProvinceCode")]
        public string BankProvinceCode { get; set; }

        /// <summary>
        /// 开户银行所在城市 [必填]
        /// </summary>
        [Required,StringLength(6)]
        [JsonProperty("bankCityCode")]
        public string BankCityCode { get; set; }

        /// <summary>
        /// 所属区县 [可选]
        /// </summary>
        [StringLength(6)]
        [JsonProperty("bankDistrictCode")]
        public string BankDistrictCode { get; set; }

        /// <summary>
        /// 开户许可证照片url [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("bankAccountImageUrl")]
        public string BankAccountImageUrl { get; set; }

        /// <summary>
        /// 清算方式 [必填] 01-工作日 02-全工作日  2位
        /// 1-仅对公账户可选
        /// </summary>
        [Required,StringLength(2)]
        [JsonProperty("settleMode")]
        public string SettleMode { get; set; }
        #endregion

        #region 商户分类信息
        /// <summary>
        /// 商户mcc码 [必填] 
        /// 参看《银收互动收支产品开发手册.pdf》第36页MCC码与渠道费率说明
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("mccCode")]
        public string MccCode { get; set; }

        /// <summary>
        /// 行业编号 [必填] 参看【商户行业编号码表】
        /// </summary>
        [Required,StringLength(32)]
        [JsonProperty("industryCode")]
        public string IndustryCode { get; set; }
        #endregion

        #region 商户证照信息
        /// <summary>
        /// 企业或个体工商名称 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("merchantName")]
        public string MerchantName { get; set; }

        /// <summary>
        /// 商户简称 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("merchantBriefName")]
        public string MerchantBriefName { get; set; }

        /// <summary>
        /// 营业执照编号 [必填] 32位
        /// </summary>
        [StringLength(32)]
        [JsonProperty("busiLicNo")]
        public string BusiLicNo { get; set; }

        /// <summary>
        /// 营业执照名称 [必填] 32位
        /// </summary>
        [StringLength(32)]
        [JsonProperty("busiLicName")]
        public string BusiLicName { get; set; }

        /// <summary>
        /// 营业执照地址 [必填] 32位
        /// </summary>
        [StringLength(32)]
        [JsonProperty("busiLicAddress")]
        public string BusiLicAddress { get; set; }

        /// <summary>
        /// 营业执照有效期开始时间 [必填] 10位，格式yyyy-MM-dd
        /// </summary>
        [StringLength(10)]
        [JsonProperty("busiLicStartTime")]
        public string BusiLicStartTime { get; set; }

        /// <summary>
        /// 营业执照有效期结束时间 [必填] 10位，格式yyyy-MM-dd
        /// </summary>
        [StringLength(10)]
        [JsonProperty("busiLicEndTime")]
        public string BusiLicEndTime { get; set; }

        /// <summary>
        /// 营业执照照片url [必填] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("busiLicPicUrl")]
        public string BusiLicPicUrl { get; set; }

        /// <summary>
        /// 营业执照所在省份 [必填]
        /// </summary>
        [StringLength(6)]
        [JsonProperty("busiProvinceCode")]
        public string BusiProvinceCode { get; set; }

        /// <summary>
        /// 营业执照所在城市 [必填]
        /// </summary>
        [StringLength(6)]
        [JsonProperty("busiCityCode")]
        public string BusiCityCode { get; set; }

        /// <summary>
        /// 营业执照所在区县 [必填]
        /// </summary>
        [StringLength(6)]
        [JsonProperty("busiDistrictCode")]
        public string BusiDistrictCode { get; set; }

        /// <summary>
        /// 公司门头照片url [必填] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("compFrontPicUrl")]
        public string CompFrontPicUrl { get; set; }

        /// <summary>
        /// 公司场景照片url [可选] 32位
        /// </summary>
        [StringLength(32)]
        [JsonProperty("compScenePicUrl")]
        public string CompScenePicUrl { get; set; }
        #endregion

        #region 联系人信息
        /// <summary>
        /// 商户联系人姓名 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("contactName")]
        public string ContactName { get; set; }

        /// <summary>
        /// 商户联系人手机号 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("contactPhoneNo")]
        public string ContactPhoneNo { get; set; }

        /// <summary>
        /// 商户联系人邮箱 [必填] 64位
        /// </summary>
        [Required,StringLength(64)]
        [JsonProperty("contactEmail")]
        public string ContactEmail { get; set; }

        /// <summary>
        /// 网点地址 [必填] 255位
        /// </summary>
        [Required,StringLength(255)]
        [JsonProperty("storeAddress")]
        public string StoreAddress { get; set; }

        /// <summary>
        /// 店铺类型 [可选] 01-固定实体店铺  02-非固定实体店铺
        /// </summary>
        [StringLength(2)]
        [JsonProperty("storeCategory")]
        public string StoreCategory { get; set; }

        /// <summary>
        /// 店铺位置的经度 [可选]
        /// </summary>
        [JsonProperty("storeLongitude")]
        public string StoreLongitude { get; set; }

        /// <summary>
        /// 店铺位置的纬度 [可选]
        /// </summary>
        [JsonProperty("storeLatitude")]
        public string StoreLatitude { get; set; }
        #endregion

        #region 门店照片
        /// <summary>
        /// 收银台照片url [必填] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("storeCashierPicUrl")]
        public string StoreCashierPicUrl { get; set; }

        /// <summary>
        /// 店铺门头照片url [必填] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("storeHeadPicUrl")]
        public string StoreHeadPicUrl { get; set; }

        /// <summary>
        /// 店铺内景照片url [必填] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("storeIndoorPicUrl")]
        public string StoreIndoorPicUrl { get; set; }

        /// <summary>
        /// 店铺商品照片url [必填] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("storeGoodsPicUrl")]
        public string StoreGoodsPicUrl { get; set; }

        /// <summary>
        /// 门店所在省份 [可选]
        /// </summary>
        [StringLength(6)]
        [JsonProperty("storeProvinceCode")]
        public string StoreProvinceCode { get; set; }

        /// <summary>
        /// 门店所在城市 [可选]
        /// </summary>
        [StringLength(6)]
        [JsonProperty("storeCityCode")]
        public string StoreCityCode { get; set; }

        /// <summary>
        /// 门店所在区县 [可选]
        /// </summary>
        [StringLength(6)]
        [JsonProperty("storeDistrictCode")]
        public string StoreDistrictCode { get; set; }

        /// <summary>
        /// app图标url [可选] 64位
        /// </summary>
        [StringLength(64)]
        [JsonProperty("appImageUrl")]
        public string AppImageUrl { get; set; }

        /// <summary>
        /// 商户域名 [可选] 128位
        /// </summary>
        [StringLength(128)]
        [JsonProperty("companyDomain")]
        public string CompanyDomain { get; set; }

        /// <summary>
        /// 支付宝备案号 [可选] 32位
        /// </summary>
        [StringLength(32)]
        [JsonProperty("icp")]
        public string Icp { get; set; }

        /// <summary>
        /// 手机app录屏视频 [可选] 32位
        /// </summary>
        [StringLength(32)]
        [JsonProperty("videoUrl")]
        public string VideoUrl { get; set; }
        #endregion

        #region 其他必要信息
        /// <summary>
        /// 入件异步回调通知地址 [必填]
        /// </summary>
        [Required,StringLength(128)]
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; }

        /// <summary>
        /// 入件受益人列表信息 [必填] 子对象
        /// </summary>
        [JsonProperty("beneficiaryInfo")]
        public string BeneficiaryInfoJson
        {
            get
            {
                // A stored value, whether set by EncryptBody or assigned directly, wins over the
                // list, so once encrypted the list's later edits no longer reach the request.
                if(!string.IsNullOrEmpty(_BeneficiaryInfoJson)) {
                    return _BeneficiaryInfoJson;
                }
                // With no stored value and an empty or null list the property is null, and the
                // JSON serializer emits it as null unless the request is serialized with null
                // values ignored.
                if(BeneficiaryInfo == null || BeneficiaryInfo.Count == 0) {
                    return null;
                }
                // Nested objects are sent as a JSON string inside the outer JSON, not as a nested
                // array; null members of each item are dropped.
                return JsonConvert.SerializeObject(BeneficiaryInfo, new JsonSerializerSettings {
                    NullValueHandling = NullValueHandling.Ignore
                });
            }
            // Setting this to null or an empty string clears the cache, so the getter falls back
            // to serializing BeneficiaryInfo in plain form.
            set
            {
                _BeneficiaryInfoJson = value;
            }
        }
        /// <summary>
        /// Filled by EncryptBody with the encrypted beneficiary JSON, or by the setter.
        /// </summary>
        private string _BeneficiaryInfoJson;

        /// <summary>
        /// 费率信息列表 [必填] 子对象
        /// </summary>
        [Required,JsonProperty("feeInfo")]
        public string FeeInfoJson
        {
            // Always built from FeeInfo on each read and never encrypted or cached, so edits to
            // the list at any time reach the request.
            get
            {
                // An empty or null fee list yields null, which the Required attribute then reports
                // as a validation error if the request is validated.
                if(FeeInfo == null || FeeInfo.Count == 0) {
                    return null;
                }
                // Like the beneficiary list, fee items are sent as one JSON string; a null TopFee
                // is left out of it, while FeeFixed as an int is always written, 0 included.
                return JsonConvert.SerializeObject(FeeInfo, new JsonSerializerSettings {
                    NullValueHandling = NullValueHandling.Ignore
                });
            }
        }
        #endregion

        #region 额外的对象属性，用于构建请求
        /// <summary>
        /// 入件受益人列表信息 [必填] 子对象
        /// </summary>
        [JsonIgnore]
        public List<BeneficiaryInfo> BeneficiaryInfo { get; set; } = new List<BeneficiaryInfo>();

        /// <summary>
        /// 费率信息列表 [必填] 子对象
        /// </summary>
        [JsonIgnore]
        public List<FeeInfo> FeeInfo { get; set; } = new List<FeeInfo>();
        #endregion

        #region 入参加密
        /// <summary>
        /// 入参加密
        /// </summary>
        public void EncryptBody(string AppKey)
        {
            // Only these eleven fields and the beneficiary list go out encrypted; every other
            // field, fee rates included, is sent in plain form. Call this once per request: a
            // second call encrypts the already encrypted values again, and the beneficiary list
            // would then be serialized and encrypted from the plain list on top of a stale cached
            // value.
            BankAccountName = FentetecTools.Encrypt(BankAccountName, AppKey);
            LegalPhoneNo    = FentetecTools.Encrypt(LegalPhoneNo, AppKey);// 法人手机号 [必填] 64位
            LegalName       = FentetecTools.Encrypt(LegalName, AppKey);// 法人名称 [必填] 64位
            LegalCertNo     = FentetecTools.Encrypt(LegalCertNo, AppKey);// 法人证件号 [必填] 64位
            LegalCertAddress= FentetecTools.Encrypt(LegalCertAddress, AppKey);// 法人证件地址 [必填] 128位
            LegalEmail      = FentetecTools.Encrypt(LegalEmail, AppKey);// 法人邮箱 [必填] 64位
            BankAccountNo   = FentetecTools.Encrypt(BankAccountNo, AppKey);// 银行账号S [必填] 64位
            BankPhoneNo     = FentetecTools.Encrypt(BankPhoneNo, AppKey);// 银行预留手机号 [可选] 64位
            ContactName     = FentetecTools.Encrypt(ContactName, AppKey);// 商户联系人姓名 [必填] 64位
            ContactPhoneNo  = FentetecTools.Encrypt(ContactPhoneNo, AppKey);// 商户联系人手机号 [必填] 64位
            ContactEmail    = FentetecTools.Encrypt(ContactEmail, AppKey);// 商户联系人邮箱 [必填] 64位
            // An empty beneficiary list leaves any value already set through BeneficiaryInfoJson
            // untouched, so a previously assigned string is still sent as is.
            if (BeneficiaryInfo.Count > 0)
            {
                // The encrypted result goes to the backing field so that the BeneficiaryInfoJson
                // getter returns it in place of re-serializing the list.
                var json = JsonConvert.SerializeObject(BeneficiaryInfo, new JsonSerializerSettings {
                    NullValueHandling = NullValueHandling.Ignore
                });
                _BeneficiaryInfoJson = FentetecTools.Encrypt(json, AppKey);// 入件受益人列表信息 [必填] 子对象
            }
        }
        #endregion
    }
}
