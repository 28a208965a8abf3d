/*
 * Models the request and reply bodies for three Alipay sub-merchant calls: the authorisation
 * application, the status query for that application, and an authorisation check by sub-merchant
 * number. Every request derives from BaseRequest and carries an internal, JSON-ignored ApiUrl
 * path, and every result derives from BaseResult and adds only the fields its reply returns. In
 * AliAuthApplyRequest, four detail objects are ignored by the serializer and reach the body only
 * as JSON strings through matching *Json properties. Callers therefore fill those objects,
 * optionally call EncryptBody, and only then serialize the request. DataAnnotations attributes
 * declare the length, required and format rules for each field.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.AliPay
{
    /// <summary>
    /// Body of the authorisation application. OutBizNo, AuthIdentityInfo, FinancialOrgInfo,
    /// SupportCredentials and QualificationInfoList are written as ordinary JSON values or nested
    /// objects. ContactPersonInfo, CertificateInfo, LegalPersonInfo and BenefitPersonInfo carry
    /// [JsonIgnore] and travel as string-valued fields instead, so the receiver gets their JSON as
    /// an escaped string inside the outer object. All object properties start as new instances, so
    /// none is null unless a caller assigns null.
    /// </summary>
    public class AliAuthApplyRequest : BaseRequest
    {
        /// <summary>
        /// Backing stores for the four string-valued detail fields. They stay null until a caller
        /// uses a *Json setter or EncryptBody fills them. While one holds a non-empty string, its
        /// getter returns that string unchanged and ignores the matching object.
        /// </summary>
        private string _ContactPersonInfoJson;
        private string _CertificateInfoJson;
        private string _LegalPersonInfoJson;
        private string _BenefitPersonInfoJson;
        /// <summary>
        /// Relative endpoint path for this call. [JsonIgnore] keeps it out of the request body, and
        /// internal hides it from callers outside the assembly.
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl { get { return "alipay/merchant/authApply"; } }
        #region Request
        /// <summary>
        /// Sent as "contactPersonInfo", built from ContactPersonInfo.
        /// </summary>
        [JsonProperty("contactPersonInfo")]
        public string? ContactPersonInfoJson
        {
            // The getter resolves the value on every read and caches nothing, so the body follows
            // the current ContactPersonInfo unless a stored string takes over.
            get
            {
                // A non-empty stored value wins, which is how a string set directly, or the output
                // of EncryptBody, replaces the plain JSON. Null or an empty string falls through
                // to the object.
                if (!string.IsNullOrEmpty(_ContactPersonInfoJson))
                {
                    return _ContactPersonInfoJson;
                }

                // ContactPersonInfo starts as a new instance, so this branch is taken only after a
                // caller assigns null. The property then reads as null rather than as an empty
                // JSON object.
                if (ContactPersonInfo == null)
                {
                    return null;
                }
                else
                {
                    // NullValueHandling.Ignore drops only null properties, not empty strings. A
                    // default ContactPersonInfo therefore yields
                    // {"contactName":"","contactPhoneNo":"","contactCardNo":"","contactCertType":""},
                    // which the outer serializer then writes as one escaped string value under
                    // contactPersonInfo.
                    return JsonConvert.SerializeObject(ContactPersonInfo, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore // 在序列化时忽略空值属性
                    });
                }
            }
            // The setter stores the string as given and also receives the value on
            // deserialization. Nothing is parsed back into ContactPersonInfo.
            set
            {
                _ContactPersonInfoJson = value;
            }
        }
        /// <summary>
        /// Resolved the same way as ContactPersonInfoJson, but from CertificateInfo: the stored
        /// string first, then null when CertificateInfo is null, otherwise fresh JSON with null
        /// properties dropped.
        /// </summary>
        [JsonProperty("certificateInfo")]
        public string? CertificateInfoJson
        {
            get
            {
                if (!string.IsNullOrEmpty(_CertificateInfoJson))
                {
                    return _CertificateInfoJson;
                }

                if (CertificateInfo == null)
                {
                    return null;
                }
                else
                {
                    // Every CertificateInfo property is a string that starts as String.Empty. A
                    // default instance therefore still writes all nine keys with empty values, and
                    // a key disappears only when its property is set to null.
                    return JsonConvert.SerializeObject(CertificateInfo, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore // 在序列化时忽略空值属性
                    });
                }
            }
            // A non-empty value set here hides later edits to CertificateInfo until it is cleared
            // or replaced by EncryptBody.
            set
            {
                _CertificateInfoJson = value;
            }
        }
        /// <summary>
        /// 资质信息列表 QualificationInfoList
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("qualificationInfoList")]
        public List<QualificationInfoList>? QualificationInfoList { get; set; }

        /// <summary>
        /// 进件申请人身份信息 LegalPersonInfo
        /// </summary>
        [JsonProperty("legalPersonInfo")]
        public string? LegalPersonInfoJson
        {
            // Resolved like ContactPersonInfoJson, from LegalPersonInfo.
            get
            {
                if (!string.IsNullOrEmpty(_LegalPersonInfoJson))
                {
                    return _LegalPersonInfoJson;
                }

                if (LegalPersonInfo == null)
                {
                    return null;
                }
                else
                {
                    // Example: with IsBenefitPerson left null, the output has the nine string
                    // keys, empty or not, and no isBenefitPerson key. Setting IsBenefitPerson to
                    // true adds "isBenefitPerson":true.
                    return JsonConvert.SerializeObject(LegalPersonInfo, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore // 在序列化时忽略空值属性
                    });
                }
            }
            set
            {
                _LegalPersonInfoJson = value;
            }
        }

        /// <summary>
        /// 商户受益人信息 BenefitPersonInfo
        /// </summary>
        [JsonProperty("benefitPersonInfo")]
        public string? BenefitPersonInfoJson
        {
            // Resolved like the other three *Json properties, from BenefitPersonInfo. Its seven
            // properties are all strings, so a default instance serializes to seven keys with
            // empty values.
            get
            {
                if (!string.IsNullOrEmpty(_BenefitPersonInfoJson))
                {
                    return _BenefitPersonInfoJson;
                }

                if (BenefitPersonInfo == null)
                {
                    return null;
                }
                else
                {
                    return JsonConvert.SerializeObject(BenefitPersonInfo, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore // 在序列化时忽略空值属性
                    });
                }
            }
            set
            {
                _BenefitPersonInfoJson = value;
            }
        }
        #endregion
        /// <summary>
        /// For each non-null detail object, stores in its backing field the string that
        /// FentetecTools.Encrypt returns for the object's JSON and AppKey, so the *Json getters
        /// return that string. The result is a snapshot: later edits to the objects do not reach
        /// the body until this method runs again, and setting an object to null afterwards leaves
        /// its stored string in place. Repeated calls do not compound, because each call starts
        /// again from the objects rather than from the stored strings.
        /// </summary>
        public void EncryptBody(string AppKey)
        {
            // A null object is skipped, so its backing field keeps whatever it held before,
            // possibly a string set through the *Json setter.
            if (this.ContactPersonInfo != null)
            {
                // Uses the same settings as the getter, so the text handed to Encrypt matches the
                // JSON the getter would otherwise return.
                string jsonraw = JsonConvert.SerializeObject(this.ContactPersonInfo, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore // 在序列化时忽略空值属性
                });
                // Overwrites any value assigned earlier through ContactPersonInfoJson.
                _ContactPersonInfoJson = FentetecTools.Encrypt(jsonraw, AppKey);
            }
            // The remaining blocks repeat the same steps independently, so a null CertificateInfo
            // does not stop LegalPersonInfo or BenefitPersonInfo from being processed.
            if (this.CertificateInfo != null)
            {
                string jsonraw = JsonConvert.SerializeObject(this.CertificateInfo, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore // 在序列化时忽略空值属性
                });
                // From here on, CertificateInfoJson returns this stored string instead of fresh
                // JSON.
                _CertificateInfoJson = FentetecTools.Encrypt(jsonraw, AppKey);
            }
            if (this.LegalPersonInfo != null)
            {
                string jsonraw = JsonConvert.SerializeObject(this.LegalPersonInfo, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore // 在序列化时忽略空值属性
                });
                _LegalPersonInfoJson = FentetecTools.Encrypt(jsonraw, AppKey);
            }
            // No block reads another block's output, so the order of the four blocks does not
            // change the result.
            if (this.BenefitPersonInfo != null)
            {
                string jsonraw = JsonConvert.SerializeObject(this.BenefitPersonInfo, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore // 在序列化时忽略空值属性
                });
                _BenefitPersonInfoJson = FentetecTools.Encrypt(jsonraw, AppKey);
            }
        }
        /// <summary>
        /// 支付宝子商户号
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("alipaySubMchId")]
        public string AlipaySubMchId { get; set; } = String.Empty;

        /// <summary>
        /// 来源渠道
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("source")]
        public string Source { get; set; } = String.Empty;

        /// <summary>
        /// 外部业务号
        /// </summary>
        [Required]
        [MaxLength(32)]
        [JsonProperty("outBizNo")]
        public string OutBizNo { get; set; } = String.Empty;

        /// <summary>
        /// 联系人信息
        /// </summary>
        [Required]
        [JsonIgnore]
        public ContactPersonInfo ContactPersonInfo { get; set; } = new ContactPersonInfo();

        /// <summary>
        /// 签约身份信息
        /// </summary>
        [Required]
        [JsonProperty("authIdentityInfo")]
        public AuthIdentityInfo AuthIdentityInfo { get; set; } = new AuthIdentityInfo();

        /// <summary>
        /// 金融机构信息
        /// </summary>
        [JsonProperty("financialOrgInfo")]
        public FinancialOrgInfo FinancialOrgInfo { get; set; } = new FinancialOrgInfo();

        /// <summary>
        /// 证件信息
        /// </summary>
        [JsonIgnore]
        public CertificateInfo CertificateInfo { get; set; } = new CertificateInfo();

        /// <summary>
        /// 业务支持信息
        /// </summary>
        [JsonProperty("supportCredentials")]
        public SupportCredentials SupportCredentials { get; set; } = new SupportCredentials();

        /// <summary>
        ///  进件申请人身份信息
        /// </summary>
        [Required]
        [JsonIgnore]
        public LegalPersonInfo LegalPersonInfo { get; set; } = new LegalPersonInfo();

        /// <summary>
        /// 商户受益人信息
        /// </summary>
        [JsonIgnore]
        public BenefitPersonInfo BenefitPersonInfo { get; set; } = new BenefitPersonInfo();
    }
    /// <summary>
    /// 联系人信息
    /// </summary>
    public class ContactPersonInfo
    {
        /// <summary>
        /// 联系人姓名
        /// </summary>
        [Required]
        [MaxLength(64)]
        [JsonProperty("contactName")]
        public string ContactName { get; set; } = String.Empty;
        /// <summary>
        /// 联系人手机号
        /// </summary>
        [Required]
        [MaxLength(32)]
        [JsonProperty("contactPhoneNo")]
        public string ContactPhoneNo { get; set; } = String.Empty;
        /// <summary>
        /// 联系人证件号
        /// </summary>
        [Required]
        [MaxLength(64)]
        [JsonProperty("contactCardNo")]
        public string ContactCardNo { get; set; } = String.Empty;
        /// <summary>
        /// 联系人证件类型
        /// *（也可以不传，则和签约申请人身份类型一样。）
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("contactCertType")]
        public string ContactCertType { get; set; } = String.Empty;
    }
    /// <summary>
    /// 签约身份信息
    /// </summary>
    public class AuthIdentityInfo
    {
        /// <summary>
        /// 签约身份类型
        /// 枚举值：INDIVIDUALITY,ENTERPRISE,PRIVATE_ENTERPRISE,PRIVATE_INDIVIDUALITY
        /// </summary>
        [Required]
        [MaxLength(20)]
        [JsonProperty("identityType")]
        public string IdentityType { get; set; } = String.Empty;
        /// <summary>
        /// 证件类型（身份为企业时可填）
        /// </summary>
        [MaxLength(50)]
        [JsonProperty("certificateType")]
        public string CertificateType { get; set; } = String.Empty;
        /// <summary>
        /// 是否是金融机构
        /// </summary>
        [JsonProperty("isFinancialOrg")]
        public bool? IsFinancialOrg { get; set; }
        /// <summary>
        /// 录用信 （身份为个体户时必填)
        /// </summary>
        [MaxLength(50)]
        [JsonProperty("employerLetterImg")]
        public string EmployerLetterImg { get; set; } = String.Empty;
    }
    /// <summary>
    /// 金融机构信息
    /// </summary>
    public class FinancialOrgInfo
    {
        /// <summary>
        /// 金融机构类型
        /// </summary>
        [MaxLength(64)]
        [JsonProperty("financialOrgType")]
        public string FinancialOrgType { get; set; } = String.Empty;
        /// <summary>
        /// 金融资质证明材料
        /// </summary>
        [JsonProperty("financialOrgCertImg")]
        public string FinancialOrgCertImg { get; set; } = String.Empty;

    }
    /// <summary>
    /// 证件信息
    /// </summary>
    public class CertificateInfo
    {
        /// <summary>
        /// 证件类型
        /// 证件类型 CERT_TYPE_BUSINESS_LICENSE：营业执照
        /// CERT_TYPE_OTHER_SUPPORTING_MATERIALS：其他辅助材料
        /// </summary>
        [MaxLength(50)]
        [JsonProperty("certType")]
        public string CertType { get; set; } = String.Empty;
        /// <summary>
        /// 证件号码
        /// </summary>
        [MaxLength(50)]
        [JsonProperty("certNo")]
        public string CertNo { get; set; } = String.Empty;
        /// <summary>
        /// 证件照片图片标识
        /// </summary>
        [MaxLength(256)]
        [JsonProperty("certImage")]
        public string CertImage { get; set; } = String.Empty;
        /// <summary>
        /// 商户名称
        /// </summary>
        [MaxLength(256)]
        [JsonProperty("merchantName")]
        public string MerchantName { get; set; } = String.Empty;
        /// <summary>
        /// 企业/个体户法人
        /// </summary>
        [MaxLength(128)]
        [JsonProperty("legalPersonName")]
        public string LegalPersonName { get; set; } = String.Empty;
        /// <summary>
        /// 企业/个体户住所
        /// </summary>
        [MaxLength(512)]
        [JsonProperty("registerAddress")]
        public string RegisterAddress { get; set; } = String.Empty;
        /// <summary>
        /// 证件生效时间
        /// </summary>
        [MaxLength(10)]
        [RegularExpression(@"^\d{4}-\d{2}-\d{2}$", ErrorMessage = "日期格式必须为yyyy-MM-dd")]
        [JsonProperty("effectTime")]
        public string EffectTime { get; set; } = String.Empty;
        /// <summary>
        /// 证件有效期，格式如:2022-01-01
        /// </summary>
        [MaxLength(10)]
        [RegularExpression(@"^\d{4}-\d{2}-\d{2}$", ErrorMessage = "日期格式必须为yyyy-MM-dd")]

        [JsonProperty("expireTime")]
        public string ExpireTime { get; set; } = String.Empty;
        /// <summary>
        /// 录用信 （身份为个体户时必填)
        /// </summary>
        [MaxLength(256)]
        [JsonProperty("employerLetterImg")]
        public string EmployerLetterImg { get; set; } = String.Empty;
    }
    /// <summary>
    /// 业务支持信息
    /// </summary>
    public class SupportCredentials
    {
        /// <summary>
        /// 经营类型
        /// </summary>
        [Required(ErrorMessage = "经营类型不能为空")]
        [StringLength(50, ErrorMessage = "经营类型长度不能超过50个字符")]
        [JsonProperty("merchantType")]
        public string MerchantType { get; set; } = String.Empty;

        /// <summary>
        /// 门店名称
        /// </summary>
        [Required(ErrorMessage = "门店名称不能为空")]
        [StringLength(64, ErrorMessage = "门店名称长度不能超过64个字符")]
        [JsonProperty("storeName")]
        public string StoreName { get; set; } = String.Empty;

        /// <summary>
        /// 省：行政区划
        /// </summary>
        [Required(ErrorMessage = "省行政区号不能为空")]
        [StringLength(32, ErrorMessage = "行政区号长度不能超过32个字符")]
        [RegularExpression(@"^\d{6}$", ErrorMessage = "行政区号必须为6位数字")]
        [JsonProperty("provinceCode")]
        public string ProvinceCode { get; set; } = String.Empty;

        /// <summary>
        /// 市：行政区划
        /// </summary>
        [Required(ErrorMessage = "市行政区号不能为空")]
        [StringLength(32, ErrorMessage = "行政区号长度不能超过32个字符")]
        [RegularExpression(@"^\d{6}$", ErrorMessage = "行政区号必须为6位数字")]
        [JsonProperty("cityCode")]
        public string CityCode { get; set; } = String.Empty;

        /// <summary>
        /// 区/县：行政区划
        /// </summary>
        [Required(ErrorMessage = "区县行政区号不能为空")]
        [StringLength(32, ErrorMessage = "行政区号长度不能超过32个字符")]
        [RegularExpression(@"^\d{6}$", ErrorMessage = "行政区号必须为6位数字")]
        [JsonProperty("districtCode")]
        public string DistrictCode { get; set; } = String.Empty;

        /// <summary>
        /// 门店门头照片
        /// </summary>
        [Required(ErrorMessage = "门头照片不能为空")]
        [StringLength(256, ErrorMessage = "图片标识长度不能超过256个字符")]
        [JsonProperty("storeDoorImg")]
        public string StoreDoorImg { get; set; } = String.Empty;

        /// <summary>
        /// 门店内部照片
        /// </summary>
        [Required(ErrorMessage = "店内照片不能为空")]
        [StringLength(256, ErrorMessage = "图片标识长度不能超过256个字符")]
        [JsonProperty("storeInnerImg")]
        public string StoreInnerImg { get; set; } = String.Empty;

        /// <summary>
        /// 经营地址
        /// </summary>
        [StringLength(512, ErrorMessage = "地址长度不能超过512个字符")]
        [JsonProperty("storeAddress")]
        public string StoreAddress { get; set; } = String.Empty;
    }
    /// <summary>
    /// 资质信息列表
    /// </summary>
    public class QualificationInfoList
    {
        /// <summary>
        /// 行业类目编号
        /// </summary>
        [Required(ErrorMessage = "行业类目编号不能为空")]
        [StringLength(32, ErrorMessage = "行业类目编号长度不能超过32个字符")]
        [RegularExpression(@"^\d{4}$", ErrorMessage = "MCC码必须为4位数字")]
        [JsonProperty("mccCode")]
        public string MccCode { get; set; } = String.Empty;

        /// <summary>
        /// 资质图片
        /// </summary>
        [Required(ErrorMessage = "资质照片不能为空")]
        [JsonProperty("imageList")]
        public string ImageList { get; set; } = String.Empty;
    }
    /// <summary>
    /// 进件申请人身份信息
    /// </summary>
    public class LegalPersonInfo
    {
        /// <summary>
        /// 法人类型
        /// </summary>
        [StringLength(50)]
        [JsonProperty("legalType")]
        public string LegalType { get; set; } = String.Empty;

        /// <summary>
        /// 是否是受益人
        /// </summary>
        [JsonProperty("isBenefitPerson")]
        public bool? IsBenefitPerson { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        [Required(ErrorMessage = "证件类型不能为空")]
        [StringLength(50, ErrorMessage = "证件类型长度不能超过50个字符")]
        [JsonProperty("cardType")]
        public string CardType { get; set; } = String.Empty;

        /// <summary>
        /// 姓名
        /// </summary>
        [Required(ErrorMessage = "法人姓名不能为空")]
        [StringLength(64, ErrorMessage = "姓名长度不能超过64个字符")]
        [RegularExpression(@"^[\u4e00-\u9fa5a-zA-Z·]+$", ErrorMessage = "姓名包含非法字符")]
        [JsonProperty("personName")]
        public string PersonName { get; set; } = String.Empty;

        /// <summary>
        /// 证件号
        /// </summary>
        [Required(ErrorMessage = "证件号码不能为空")]
        [StringLength(64, ErrorMessage = "证件号长度不能超过64个字符")]
        [JsonProperty("cardNo")]
        public string CardNo { get; set; } = String.Empty;

        /// <summary>
        /// 证件生效时间
        /// </summary>
        [Required(ErrorMessage = "生效时间不能为空")]
        [StringLength(32, ErrorMessage = "日期格式长度异常")]
        [RegularExpression(@"^\d{4}-\d{2}-\d{2}$", ErrorMessage = "日期格式必须为yyyy-MM-dd")]
        [JsonProperty("effectTime")]
        public string EffectTime { get; set; } = String.Empty;

        /// <summary>
        /// 证件过期时间
        /// </summary>
        [Required(ErrorMessage = "过期时间不能为空")]
        [StringLength(32, ErrorMessage = "日期格式长度异常")]
        [JsonProperty("expireTime")]
        public string ExpireTime { get; set; } = String.Empty;

        /// <summary>
        /// 证件正面照
        /// </summary>
        [Required(ErrorMessage = "证件正面照不能为空")]
        [StringLength(256, ErrorMessage = "图片标识长度不能超过256个字符")]
        [JsonProperty("cardFrontImg")]
        public string CardFrontImg { get; set; } = String.Empty;

        /// <summary>
        /// 证件反面照
        /// </summary>
        [StringLength(256)]
        [JsonProperty("cardBackImg")]
        public string CardBackImg { get; set; } = String.Empty;

        /// <summary>
        /// 授权法人代表证明函
        /// </summary>
        [StringLength(64)]
        [JsonProperty("authLetterImg")]
        public string AuthLetterImg { get; set; } = String.Empty;


    }

    /// <summary>
    /// 商户受益人信息
    /// </summary>
    public class BenefitPersonInfo
    {
        /// <summary>
        /// 受益人姓名
        /// </summary>
        [Required(ErrorMessage = "受益人姓名不能为空")]
        [StringLength(64, ErrorMessage = "姓名长度不能超过64个字符")]
        [RegularExpression(@"^[\u4e00-\u9fa5a-zA-Z·]+$", ErrorMessage = "姓名包含非法字符")]
        [JsonProperty("personName")]
        public string PersonName { get; set; } = String.Empty;

        /// <summary>
        /// 证件号
        /// </summary>
        [Required(ErrorMessage = "证件号码不能为空")]
        [StringLength(64, ErrorMessage = "证件号长度不能超过64个字符")]
        [JsonProperty("cardNo")]
        public string CardNo { get; set; } = String.Empty;

        /// <summary>
        /// 证件类型
        /// </summary>
        [Required(ErrorMessage = "证件类型不能为空")]
        [StringLength(50, ErrorMessage = "证件类型长度不能超过50个字符")]
        [JsonProperty("cardType")]
        public string CardType { get; set; } = String.Empty;

        /// <summary>
        /// 有效时间
        /// </summary>
        [Required(ErrorMessage = "生效时间不能为空")]
        [StringLength(32, ErrorMessage = "日期格式长度异常")]
        [RegularExpression(@"^\d{4}-\d{2}-\d{2}$", ErrorMessage = "日期格式必须为yyyy-MM-dd")]
        [JsonProperty("effectTime")]
        public string EffectTime { get; set; } = String.Empty;

        /// <summary>
        /// 过期时间
        /// </summary>
        [Required(ErrorMessage = "过期时间不能为空")]
        [StringLength(32, ErrorMessage = "日期格式长度异常")]
        [JsonProperty("expireTime")]

        public string ExpireTime { get; set; } = String.Empty;

        /// <summary>
        /// 证件正面照
        /// </summary>
        [Required(ErrorMessage = "证件正面照不能为空")]
        [StringLength(256, ErrorMessage = "图片标识长度不能超过256个字符")]
        [RegularExpression(@".+\.(jpg|png)$", ErrorMessage = "仅支持jpg/png格式")]
        [JsonProperty("cardFrontImg")]
        public string CardFrontImg { get; set; } = String.Empty;

        /// <summary>
        /// 证件反面照
        /// </summary>
        [StringLength(256, ErrorMessage = "图片标识长度不能超过256个字符")]
        [RegularExpression(@".+\.(jpg|png)$", ErrorMessage = "仅支持jpg/png格式")]
        [JsonProperty("cardBackImg")]
        public string CardBackImg { get; set; } = String.Empty;
    }
    /// <summary>
    /// Reply to the authorisation application: the application's order number and its status, both
    /// plain strings that stay String.Empty if the reply omits them.
    /// </summary>
    public class AliAuthApplyResult : BaseResult
    {
        /// <summary>
        /// 进件单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; } = String.Empty;
        /// <summary>
        /// 单据状态
        /// </summary>
        [JsonProperty("orderStatus")]
        public string OrderStatus { get; set; } = String.Empty;
    }

    /// <summary>
    /// Status query for an Alipay application. Neither OrderNo nor OutBizNo is marked Required, so
    /// validation does not force either one. Each field, like Source, is limited to 32 characters.
    /// </summary>
    public class QueryAuthApplyRequest : BaseRequest
    {
        /// <summary>
        /// Relative path for the query, kept out of the body in the same way as the other ApiUrl
        /// properties.
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl { get { return "alipay/merchant/authApplyQuery"; } }
        /// <summary>
        /// 进件单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; } = String.Empty;
        /// <summary>
        /// 平台外部单号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("outBizNo")]
        public string OutBizNo { get; set; } = String.Empty;
        /// <summary>
        /// 来源渠道
        /// </summary>
        [StringLength(32)]
        [JsonProperty("source")]
        public string Source { get; set; } = String.Empty;

    }
    /// <summary>
    /// Besides the order number and status, the reply returns QrCode and VerifyList as raw strings,
    /// and nothing here parses them into structured types.
    /// </summary>
    public class QueryAuthApplyResult : BaseResult
    {
        /// <summary>
        /// 进件单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; } = String.Empty;
        /// <summary>
        /// 单据状态
        /// </summary>
        [JsonProperty("orderStatus")]
        public string OrderStatus { get; set; } = String.Empty;
        /// <summary>
        /// 实名二维码
        /// </summary>
        [JsonProperty("qrCode")]
        public string QrCode { get; set; } = String.Empty;
        /// <summary>
        /// 认证列表
        /// </summary>
        [JsonProperty("verifyList")]
        public string VerifyList { get; set; } = String.Empty;
    }
    /// <summary>
    /// Checks authorisation by Alipay sub-merchant number alone. AlipaySubMchId is capped at 32
    /// characters but has no Required attribute.
    /// </summary>
    public class QueryAliAuthStatusRequest : BaseRequest
    {
        [JsonIgnore]
        internal string ApiUrl { get { return "alipay/merchant/authStatusQuery"; } }
        /// <summary>
        /// 支付宝子商户号
        /// </summary>
        [StringLength(32)]
        [JsonProperty("alipaySubMchId")]
        public string AlipaySubMchId { get; set; } = String.Empty;
    }
    /// <summary>
    /// Only CheckResult comes back, kept as the raw string from the reply.
    /// </summary>
    public class QueryAliAuthStatusResult : BaseResult
    {
        /// <summary>
        /// 校验结果
        /// </summary>
        [JsonProperty("checkResult")]
        public string CheckResult { get; set; } = String.Empty;
    }
}
