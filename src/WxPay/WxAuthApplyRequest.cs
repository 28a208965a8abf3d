/*
 * Builds a merchant onboarding submission whose nested detail objects travel as JSON strings, and
 * defines those detail types. Each object is excluded from serialization and exposed through a
 * string property under its wire key, whose getter serializes it with null members dropped. For
 * contactInfo, businessLicenceInfo, certificateInfo, identificationInfo and uboInfoList, a private
 * string filled by EncryptBody or a setter wins when non-empty; the other four keys are always
 * plain JSON. Fill the objects, call EncryptBody, then serialize, because later edits do not reach
 * the stored strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.WxPay;

/// <summary>
/// 微信进件撤销请求
/// </summary>
public class WxAuthApplyCancelRequest
{
}

/// <summary>
/// 微信进件提交请求
/// POST /api/wxpay/merchant/authApply
/// 
/// 接口说明：
/// 1. 用于进件申请（普通商户二级进件）
/// 2. 调用 EncryptBody 后，contactInfo、businessLicenceInfo、certificateInfo、identificationInfo、uboInfoList 以加密后的字符串上送
/// 3. 字段必填性：
///    - channelId、businessCode 必填
/// </summary>
public class WxAuthApplyRequest : BaseRequest
{
    /// <summary>
    /// 请求地址
    /// </summary>
    [JsonIgnore]
    internal string ApiUrl => "wxpay/merchant/authApply";

    /// <summary>
    /// 微信特约商户号 （长度不大于32 选填）
    /// </summary>
    [MaxLength(32)]
    [JsonProperty("wxSubMchId")]
    public string? WxSubMchId { get; set; }

    /// <summary>
    /// 渠道商户号（必填）
    /// </summary>
    [Required]
    [MaxLength(32)]
    [JsonProperty("channelId")]
    public string ChannelId { get; set; }

    /// <summary>
    /// 业务编码（必填）
    /// </summary>
    [Required]
    [MaxLength(32)]
    [JsonProperty("businessCode")]
    public string BusinessCode { get; set; }


    /// <summary>
    /// Overrides the contactInfo output when non-empty. It is filled by EncryptBody or by the
    /// ContactInfoJson setter; null and empty both fall through to serializing ContactInfo.
    /// </summary>
    private string _ContactInfoJson;

    /// <summary>
    /// 联系信息对象的JSON字符串形式（用于兼容第三方调用方式）
    /// </summary>
    [JsonProperty("contactInfo")]
    public string? ContactInfoJson
    {
        // Resolution order for the contactInfo key: a non-empty stored string first, else null
        // when ContactInfo is null, else ContactInfo serialized anew on each read.
        get
        {
            // IsNullOrEmpty means assigning an empty string does not blank the key; it reverts to
            // serializing ContactInfo. For example, after EncryptBody this returns the Encrypt
            // output instead of the plain JSON.
            if (!string.IsNullOrEmpty(_ContactInfoJson))
                return _ContactInfoJson;
            // The [Required] attribute does not stop a null ContactInfo here. Returning null
            // leaves it to the outer serializer's null handling whether contactInfo is written as
            // null or omitted.
            if (ContactInfo == null)
                return null;
            // NullValueHandling.Ignore drops only null members. The ContactInfo members all
            // default to empty strings, so an unset IdCardNumber is still written as "".
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                ContactInfo,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
        // Lets a caller supply a prepared string that takes priority over ContactInfo from then
        // on. EncryptBody overwrites it only when ContactInfo is non-null.
        set => _ContactInfoJson = value;
    }

    /// <summary>
    /// 联系信息
    /// </summary>
    [Required]
    [JsonIgnore]
    public ContactInfo ContactInfo { get; set; }


    /// <summary>
    /// 主体信息对象的JSON字符串形式（用于兼容第三方调用方式）
    /// </summary>
    [JsonProperty("subjectInfo")]
    public string? SubjectInfoJson
    {
        // Read-only, with no backing field or setter, so subjectInfo is always the plain
        // serialized SubjectInfo and EncryptBody leaves it unencrypted.
        get
        {
            // A null SubjectInfo yields a null subjectInfo value even though the object property
            // is marked [Required].
            if (SubjectInfo == null)
                return null;
            // IsFinanceInstitution defaults to the string "false", so it is written unless a
            // caller sets it to null, in which case Ignore omits it.
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                SubjectInfo,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
    }

    /// <summary>
    /// 主体信息
    /// </summary>
    [Required]
    [JsonIgnore]
    public SubjectInfo SubjectInfo { get; set; }

    /// <summary>
    /// Same precedence rule as the contact string: when non-empty it replaces the serialized
    /// BusinessLicenceInfo under businessLicenceInfo.
    /// </summary>
    private string _BusinessLicenceInfoJson;
    /// <summary>
    /// 营业执照信息对象的JSON字符串形式（用于兼容第三方调用方式）
    /// </summary>
    [JsonProperty("businessLicenceInfo")]
    public string? BusinessLicenceInfoJson
    {
        // Checks the stored string first, then the object, mirroring the contactInfo getter.
        get
        {
            if (!string.IsNullOrEmpty(_BusinessLicenceInfoJson))
                return _BusinessLicenceInfoJson;
            // BusinessLicenceInfo carries no Required attribute, so null is an ordinary case that
            // yields a null businessLicenceInfo value.
            if (BusinessLicenceInfo == null)
                return null;
            // Every BusinessLicenceInfo member defaults to an empty string, so all six keys appear
            // in the JSON even when unset.
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                BusinessLicenceInfo,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
        // A string stored here is replaced by EncryptBody only when BusinessLicenceInfo is
        // non-null; otherwise it survives and is sent as given.
        set => _BusinessLicenceInfoJson = value;
    }

    /// <summary>
    /// 营业执照信息
    /// </summary>
    [JsonIgnore]
    public BusinessLicenceInfo BusinessLicenceInfo { get; set; }

    /// <summary>
    /// Holds the string that wins over the serialized CertificateInfo for the certificateInfo key
    /// when non-empty.
    /// </summary>
    private string _CertificateInfoJson;

    /// <summary>
    /// 组织机构代码证信息对象的JSON字符串形式（用于兼容第三方调用方式）
    /// </summary>
    [JsonProperty("certificateInfo")]
    public string? CertificateInfoJson
    {
        get
        {
            // An empty stored string counts as absent, so the getter falls back to the object.
            if (!string.IsNullOrEmpty(_CertificateInfoJson))
                return _CertificateInfoJson;
            // CertificateInfo is optional, so a null object gives a null certificateInfo value.
            if (CertificateInfo == null)
                return null;
            // All seven members default to empty strings, so each key is written even for a fresh
            // CertificateInfo.
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                CertificateInfo,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
        // Written by callers or by EncryptBody, which replaces it only when CertificateInfo is
        // non-null.
        set => _CertificateInfoJson = value;
    }

    /// <summary>
    /// 组织机构代码证信息
    /// </summary>
    [JsonIgnore]
    public CertificateInfo CertificateInfo { get; set; }


    /// <summary>
    /// 小微及个体户-经营场所相关证明对象的JSON字符串形式（用于兼容第三方调用方式）
    /// </summary>
    [JsonProperty("assistProveInfo")]
    public string? AssistProveInfoJson
    {
        // Read-only like subjectInfo, so assistProveInfo is always plain JSON, built on each read
        // and never passed through EncryptBody.
        get
        {
            // A null AssistProveInfo gives a null assistProveInfo value.
            if (AssistProveInfo == null)
                return null;
            // Its six string members default to empty, so a fresh instance still writes all six
            // keys.
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                AssistProveInfo,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
    }

    /// <summary>
    /// 经营场所信息
    /// </summary>
    [JsonIgnore]
    public AssistProveInfo AssistProveInfo { get; set; }

    /// <summary>
    /// 经营范围及场所相关资质信息（选填 - 四级进件特殊行业使用）
    /// </summary>
    [JsonProperty("specialOperationList")]
    public string? SpecialOperationListJson
    {
        // Read-only and never encrypted. The property holds a single SpecialOperationList object,
        // not a collection, so the key carries one JSON object.
        get
        {
            // Null gives a null value. A fresh instance still writes categoryId 0 and an empty
            // operationCopyList array, because Ignore drops only nulls.
            if (SpecialOperationList == null)
                return null;
            // The Range and MaxLength attributes on the nested members are not checked by this
            // serialization step.
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                SpecialOperationList,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
    }

    /// <summary>
    /// 经营范围及场所相关资质信息（选填 - 四级进件特殊行业使用）
    /// </summary>
    [JsonIgnore]
    public SpecialOperationList SpecialOperationList { get; set; }

    /// <summary>
    /// 金融机构信息
    /// </summary>
    [JsonProperty("financeInstitutionInfo")]
    public string? FinanceInstitutionInfoJson
    {
        // Read-only and never encrypted; financeInstitutionInfo is always plain JSON when the
        // object is set.
        get
        {
            // A null FinanceInstitutionInfo gives a null value.
            if (FinanceInstitutionInfo == null)
                return null;
            // Both members are nullable with no default, so an instance with nothing set
            // serializes to {} rather than null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                FinanceInstitutionInfo,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
    }

    /// <summary>
    /// 金融机构信息
    /// </summary>
    [JsonIgnore]
    public FinanceInstitutionInfo FinanceInstitutionInfo { get; set; }



    /// <summary>
    /// Holds the string that wins over the serialized IdentificationInfo for identificationInfo
    /// when non-empty, normally the EncryptBody output.
    /// </summary>
    private string _IdentificationInfoJson;
    /// <summary>
    /// 超级管理员信息（*必填*-二级商户进件）
    /// </summary>
    [Required]
    [JsonIgnore]
    public IdentificationInfo IdentificationInfo { get; set; } = new IdentificationInfo();

    /// <summary>
    /// 超级管理员信息的JSON字符串形式（用于兼容第三方调用方式）
    /// </summary>
    [JsonProperty("identificationInfo")]
    public string? IdentificationInfoJson
    {
        // Resolution order: a non-empty stored string, else null for a null object, else the
        // serialized IdentificationInfo.
        get
        {
            // An empty string counts as absent, so the fallback to the object still applies.
            if (!string.IsNullOrEmpty(_IdentificationInfoJson))
                return _IdentificationInfoJson;
            // IdentificationInfo starts as a new instance, so this branch is reached only if a
            // caller assigns null.
            if (IdentificationInfo == null)
                return null;
            // A default IdentificationInfo still serializes with all ten keys as empty strings,
            // because Ignore drops only nulls.
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                IdentificationInfo,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
        // A caller-supplied string takes priority until EncryptBody replaces it, which happens
        // whenever IdentificationInfo is non-null.
        set => _IdentificationInfoJson = value;
    }

    /// <summary>
    /// Holds the string that wins over the serialized UboInfoList for uboInfoList when non-empty.
    /// </summary>
    private string _UboInfoListJson;

    /// <summary>
    /// 受益人信息（*必填*-二级商户进件）
    /// </summary>
    [JsonProperty("uboInfoList")]
    public string? UboInfoListJson
    {
        get
        {
            // A non-empty stored string is returned before the list is looked at.
            if (!string.IsNullOrEmpty(_UboInfoListJson))
                return _UboInfoListJson;
            // A null list gives a null uboInfoList value, even though its documentation marks it
            // required for this kind of onboarding.
            if (UboInfoList == null)
                return null;
            // Serializes the list as a JSON array, so an empty list gives [] rather than null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                UboInfoList,
                new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                });
        }
        // A supplied string is overwritten by EncryptBody only when UboInfoList is non-null.
        set => _UboInfoListJson = value;
    }

    /// <summary>
    /// 受益人信息（*必填*-二级商户进件）
    /// </summary>
    [JsonIgnore]
    public List<UboInfoList>? UboInfoList { get; set; }

    /// <summary>
    /// Replaces the outgoing value of five keys (contactInfo, businessLicenceInfo, certificateInfo,
    /// identificationInfo, uboInfoList) with the FentetecTools.Encrypt output for the same
    /// null-dropping JSON the getters produce, keyed by AppKey. The other four keys stay plain.
    /// Each call re-serializes from the objects, never from earlier output, so calling it twice
    /// with the same key and data builds the same input again.
    /// </summary>
    public void EncryptBody(string AppKey)
    {
        // A null ContactInfo is skipped, leaving any string stored earlier in place.
        if (ContactInfo != null)
        {
            // Uses the same settings as the ContactInfoJson getter, so the encrypted text covers
            // exactly the JSON that would otherwise be sent.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(
               ContactInfo,
               new Newtonsoft.Json.JsonSerializerSettings
               {
                   NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
               });

            // The result goes into the backing field, not the object, so ContactInfo itself keeps
            // its plain values and the getter now returns this string.
            _ContactInfoJson = FentetecTools.Encrypt(json, AppKey);
        }
        // Skipped when null, which is common because BusinessLicenceInfo is optional; any stored
        // string then stays.
        if (BusinessLicenceInfo != null)
        {
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(
               BusinessLicenceInfo,
               new Newtonsoft.Json.JsonSerializerSettings
               {
                   NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
               });

            // From here on the businessLicenceInfo getter returns this string, and later edits to
            // BusinessLicenceInfo are not sent.
            _BusinessLicenceInfoJson = FentetecTools.Encrypt(json, AppKey);
        }
        // Skipped when null, which leaves certificateInfo either a previously stored string or
        // null.
        if (CertificateInfo != null)
        {
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(
               CertificateInfo,
               new Newtonsoft.Json.JsonSerializerSettings
               {
                   NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
               });

            // Stored so that the certificateInfo getter returns the Encrypt output instead of
            // plain JSON.
            _CertificateInfoJson = FentetecTools.Encrypt(json, AppKey);
        }
        // IdentificationInfo is non-null by default, so identificationInfo is encrypted on every
        // call unless it was set to null, even if no identification data was filled in.
        if (IdentificationInfo != null)
        {
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(
               IdentificationInfo,
               new Newtonsoft.Json.JsonSerializerSettings
               {
                   NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
               });

            // The stored string now shadows IdentificationInfo until it is replaced by a later
            // call or by the setter.
            _IdentificationInfoJson = FentetecTools.Encrypt(json, AppKey);
        }
        // Null and empty differ here: an empty list is serialized to [] and encrypted, while a
        // null list is skipped.
        if (UboInfoList != null)
        {
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(
               UboInfoList,
               new Newtonsoft.Json.JsonSerializerSettings
               {
                   NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
               });

            // The getter returns this string from now on, so changes to the list after this call
            // are not sent.
            _UboInfoListJson = FentetecTools.Encrypt(json, AppKey);
        }
    }
}

/// <summary>
/// 联系信息
/// </summary>
public class ContactInfo
{
    /// <summary>
    /// 联系人姓名（必填）
    /// </summary>
    [Required(ErrorMessage = "联系人姓名不能为空")]
    [StringLength(1024, ErrorMessage = "姓名长度不能超过1024个字符")]
    [JsonProperty("name")]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// 联系人手机号（必填，加密）
    /// </summary>
    [Required(ErrorMessage = "联系人手机号不能为空")]
    [StringLength(1024, ErrorMessage = "手机号长度不能超过1024个字符")]
    [RegularExpression(@"^\+?[1-9]\d{1,14}$", ErrorMessage = "手机号格式不正确")]
    [JsonProperty("mobile")]
    public string Mobile { get; set; } = string.Empty;

    /// <summary>
    /// 联系人证件号码（加密）
    /// </summary>
    [StringLength(1024, ErrorMessage = "证件号长度不能超过1024个字符")]
    [JsonProperty("idCardNumber")]
    public string IdCardNumber { get; set; } = string.Empty;

    /// <summary>
    /// 联系人类型（必填）
    /// </summary>
    [Required(ErrorMessage = "联系人类型不能为空")]
    [JsonProperty("contactType")]
    public string ContactType { get; set; } = string.Empty;

    /// <summary>
    /// 联系人证件类型
    /// </summary>
    [JsonProperty("contactIdDocType")]
    public string ContactIdDocType { get; set; } = string.Empty;

    /// <summary>
    /// 证件图片（人像面或者正本）
    /// </summary>
    [StringLength(256, ErrorMessage = "图片标识长度不能超过256个字符")]
    [JsonProperty("contactIdDocCopy")]
    public string ContactIdDocCopy { get; set; } = string.Empty;

    /// <summary>
    /// 证件图片（国徽面或者副本页）
    /// </summary>
    [StringLength(256, ErrorMessage = "图片标识长度不能超过256个字符")]
    [JsonProperty("contactIdDocCopyBack")]
    public string ContactIdDocCopyBack { get; set; } = string.Empty;

    /// <summary>
    /// 证件有效期开始时间
    /// </summary>
    [StringLength(128, ErrorMessage = "日期格式长度异常")]
    [JsonProperty("contactPeriodBegin")]
    public string ContactPeriodBegin { get; set; } = string.Empty;

    /// <summary>
    /// 证件有效期结束时间
    /// </summary>
    [StringLength(128, ErrorMessage = "日期格式长度异常")]
    [JsonProperty("contactPeriodEnd")]
    public string ContactPeriodEnd { get; set; } = string.Empty;
}
/// <summary>
/// 主体信息
/// </summary>
public class SubjectInfo
{
    /// <summary>
    /// 主体类型（必填）
    /// </summary>
    [Required(ErrorMessage = "主体类型不能为空")]
    [JsonProperty("subjectType")]
    public string SubjectType { get; set; } = string.Empty;

    /// <summary>
    /// 是否为金融机构（选填）
    /// </summary>
    [JsonProperty("isFinanceInstitution")]
    public string? IsFinanceInstitution { get; set; } = "false";

    /// <summary>
    /// 企业证明材料（*必填* - 个体户需要）
    /// </summary>
    [StringLength(255, ErrorMessage = "图片标识长度不能超过255个字符")]
    [JsonProperty("companyProveCopy")]
    public string CompanyProveCopy { get; set; } = string.Empty;
}

/// <summary>
/// 营业执照信息
/// </summary>
public class BusinessLicenceInfo
{
    /// <summary>
    /// 营业执照注册号/统一社会信用代码（必填）
    /// 格式：15位注册号/18位统一社会信用代码
    /// </summary>
    [StringLength(32, ErrorMessage = "注册号长度不能超过32个字符")]
    [JsonProperty("licenceNumber")]
    public string LicenceNumber { get; set; } = string.Empty;


    /// <summary>
    /// 营业执照照片（必填）
    /// 需先上传到图片服务并获取media_id
    /// </summary>
    [StringLength(255, ErrorMessage = "图片标识长度不能超过255个字符")]
    [JsonProperty("licenceCopy")]
    public string LicenceCopy { get; set; } = string.Empty;

    /// <summary>
    /// 商户名称（必填/建议）
    /// </summary>
    [StringLength(128, ErrorMessage = "商户名称长度不能超过128个字符")]
    [JsonProperty("merchantName")]
    public string MerchantName { get; set; } = string.Empty;

    /// <summary>
    /// 经营者/法定代表人姓名（必填）
    /// </summary>
    [StringLength(100, ErrorMessage = "法人姓名长度不能超过100个字符")]
    [JsonProperty("legalPerson")]
    public string LegalPerson { get; set; } = string.Empty;

    /// <summary>
    /// 注册地址（必填）
    /// </summary>
    [StringLength(128, ErrorMessage = "注册地址长度不能超过128个字符")]
    [JsonProperty("companyAddress")]
    public string CompanyAddress { get; set; } = string.Empty;

    /// <summary>
    /// 证件有效期结束日期（必填）
    /// </summary>
    [StringLength(64, ErrorMessage = "日期格式长度异常")]
    [JsonProperty("licenceValidDate")]
    public string LicenceValidDate { get; set; } = string.Empty;
}
/// <summary>
/// 组织机构代码证信息（用于组织/机构类主体）
/// </summary>
public class CertificateInfo
{
    /// <summary>
    /// 证书类型（如：组织机构代码证）
    /// </summary>
    [StringLength(50, ErrorMessage = "证书类型长度不能超过50个字符")]
    [JsonProperty("certType")]
    public string CertType { get; set; } = string.Empty;

    /// <summary>
    /// 证书编号
    /// </summary>
    [StringLength(50, ErrorMessage = "证书编号长度不能超过50个字符")]
    [JsonProperty("certNumber")]
    public string CertNumber { get; set; } = string.Empty;

    /// <summary>
    /// 证书图片标识
    /// </summary>
    [StringLength(255, ErrorMessage = "图片标识长度不能超过255个字符")]
    [JsonProperty("certCopy")]
    public string CertCopy { get; set; } = string.Empty;

    /// <summary>
    /// 商户名称
    /// </summary>
    [StringLength(128, ErrorMessage = "商户名称长度不能超过128个字符")]
    [JsonProperty("merchantName")]
    public string MerchantName { get; set; } = string.Empty;

    /// <summary>
    /// 法人姓名
    /// </summary>
    [StringLength(100, ErrorMessage = "法人姓名长度不能超过100个字符")]
    [JsonProperty("legalPerson")]
    public string LegalPerson { get; set; } = string.Empty;

    /// <summary>
    /// 注册地址
    /// </summary>
    [StringLength(128, ErrorMessage = "注册地址长度不能超过128个字符")]
    [JsonProperty("companyAddress")]
    public string CompanyAddress { get; set; } = string.Empty;

    /// <summary>
    /// 证件有效期结束日期
    /// </summary>
    [StringLength(64, ErrorMessage = "日期格式长度异常")]
    [JsonProperty("certValidDate")]
    public string CertValidDate { get; set; } = string.Empty;
}
/// <summary>
/// 经营场所相关证明（小微和个体户）
/// </summary>
public class AssistProveInfo
{
    /// <summary>
    /// 经营类型（选填）
    /// </summary>
    [StringLength(50, ErrorMessage = "经营类型长度不能超过50个字符")]
    [JsonProperty("microBizType")]
    public string MicroBizType { get; set; } = string.Empty;

    /// <summary>
    /// 门店名称
    /// </summary>
    [StringLength(50, ErrorMessage = "门店名称长度不能超过50个字符")]
    [JsonProperty("storeName")]
    public string StoreName { get; set; } = string.Empty;

    /// <summary>
    /// 门店省市区编号
    /// </summary>
    [StringLength(16, ErrorMessage = "行政区编码长度不能超过16个字符")]
    [JsonProperty("storeAddressCode")]
    public string StoreAddressCode { get; set; } = string.Empty;

    /// <summary>
    /// 门店详细地址
    /// </summary>
    [StringLength(512, ErrorMessage = "门店地址长度不能超过512个字符")]
    [JsonProperty("storeAddress")]
    public string StoreAddress { get; set; } = string.Empty;

    /// <summary>
    /// 门店场景照片（门头）
    /// </summary>
    [StringLength(255, ErrorMessage = "图片标识长度不能超过255个字符")]
    [JsonProperty("storeHeaderCopy")]
    public string StoreHeaderCopy { get; set; } = string.Empty;

    /// <summary>
    /// 门店场景照片（内部）
    /// </summary>
    [StringLength(255, ErrorMessage = "图片标识长度不能超过255个字符")]
    [JsonProperty("storeIndoorCopy")]
    public string StoreIndoorCopy { get; set; } = string.Empty;
}

/// <summary>
/// 经营范围及场所相关资质信息
/// </summary>
public class SpecialOperationList
{
    /// <summary>
    /// 行业类目ID
    /// </summary>
    [Required(ErrorMessage = "行业类目ID不能为空")]
    [Range(1, int.MaxValue, ErrorMessage = "行业类目ID必须为正整数")]
    [JsonProperty("categoryId")]
    public int CategoryId { get; set; }

    /// <summary>
    /// 政商户行政许可证照片（进件资料-特殊资质-照片字段）
    /// </summary>
    [MaxLength(10, ErrorMessage = "最多支持10张资质照片")]
    [JsonProperty("operationCopyList")]
    public List<string> OperationCopyList { get; set; } = new List<string>();
}

/// <summary>
/// Holds finance institution details that go out as plain JSON. Both members are nullable and start
/// null, so unset ones are dropped by the Ignore setting in FinanceInstitutionInfoJson.
/// </summary>
public class FinanceInstitutionInfo
{
    /// <summary>
    /// 金融机构类型
    /// </summary>
    [JsonProperty("financeType")]
    public string? FinanceType { get; set; }

    /// <summary>
    /// 金融机构备案照片（进件资料-金融备案-照片字段）
    /// </summary>
    [JsonProperty("financeLicensePics")]
    public List<string>? FinanceLicensePics { get; set; }
}



/// <summary>
/// Holds the administrator identity details sent under identificationInfo, which is encrypted once
/// EncryptBody runs. All members default to empty strings and carry no validation attributes, so
/// the default instance already meets the [Required] on the request property.
/// </summary>
public class IdentificationInfo
{
    /// <summary>
    /// 证件持有人类型
    /// </summary>
    [JsonProperty("idHolderType")]
    public string IdHolderType { get; set; } = string.Empty;

    /// <summary>
    /// 证件类型
    /// </summary>
    [JsonProperty("identificationType")]
    public string IdentificationType { get; set; } = string.Empty;

    /// <summary>
    /// 证书持有人姓名
    /// </summary>
    [JsonProperty("identificationName")]
    public string IdentificationName { get; set; } = string.Empty;

    /// <summary>
    /// 身份证号码（加密）
    /// </summary>
    [JsonProperty("identificationNumber")]
    public string IdentificationNumber { get; set; } = string.Empty;

    /// <summary>
    /// 证件有效期结束日期
    /// </summary>
    [JsonProperty("identificationValidDate")]
    public string IdentificationValidDate { get; set; } = string.Empty;

    /// <summary>
    /// 身份证人像面照片
    /// </summary>
    [JsonProperty("identificationFrontCopy")]
    public string IdentificationFrontCopy { get; set; } = string.Empty;

    /// <summary>
    /// 身份证国徽面
    /// </summary>
    [JsonProperty("identificationBackCopy")]
    public string IdentificationBackCopy { get; set; } = string.Empty;

    /// <summary>
    /// 授权书
    /// </summary>
    [JsonProperty("authorizeLetterCopy")]
    public string AuthorizeLetterCopy { get; set; } = string.Empty;

    /// <summary>
    /// 当用户类型为经营者/法人时，必填且需要加密
    /// </summary>
    [JsonProperty("owner")]
    public string Owner { get; set; } = string.Empty;

    /// <summary>
    /// 身份证住所地址
    /// </summary>
    [JsonProperty("identificationAddress")]
    public string IdentificationAddress { get; set; } = string.Empty;

}

/// <summary>
/// 受益人信息
/// </summary>
public class UboInfoList
{
    /// <summary>
    /// 证件类型（*必填*）
    /// </summary>
    [JsonProperty("uboIdDocType")]
    public string UboIdDocType { get; set; } = string.Empty;

    /// <summary>
    /// 证件正面/人像面（*必填*）
    /// </summary>
    [JsonProperty("uboIdDocCopy")]
    public string UboIdDocCopy { get; set; } = string.Empty;

    /// <summary>
    /// 证件反面/国徽面（*必填*）
    /// </summary>
    [JsonProperty("uboIdDocCopyBack")]
    public string UboIdDocCopyBack { get; set; } = string.Empty;

    /// <summary>
    /// 证件姓名（*必填*）
    /// </summary>
    [JsonProperty("uboIdDocName")]
    public string UboIdDocName { get; set; } = string.Empty;

    /// <summary>
    /// 证件号码（*必填*-加密）
    /// </summary>
    [JsonProperty("uboIdDocNumber")]
    public string UboIdDocNumber { get; set; } = string.Empty;

    /// <summary>
    /// 证件住址（*必填*）
    /// </summary>
    [JsonProperty("uboIdDocAddress")]
    public string UboIdDocAddress { get; set; } = string.Empty;

    /// <summary>
    /// 证件有效期开始时间（*必填*）
    /// </summary>
    [JsonProperty("uboPeriodBegin")]
    public string UboPeriodBegin { get; set; } = string.Empty;

    /// <summary>
    /// 证件有效期截止时间（签发国家/地区政府规定的最大值）（*必填*）
    /// </summary>
    [JsonProperty("uboPeriodEnd")]
    public string UboPeriodEnd { get; set; } = string.Empty;
}
