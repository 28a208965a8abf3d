/*
 * Checks the WeChat merchant client against the fixture's local server. A shared helper sends a
 * full authorization application with fresh sub-merchant and business numbers and returns the
 * request, so later calls can reuse its numbers. One test decrypts five sections of the recorded
 * body and confirms that subjectInfo stays readable. Other tests confirm that binds and
 * applications can be looked up again, and that a path setting is sent unchanged.
 */
using Newtonsoft.Json.Linq;
using QuasaRio.BraraRia.Models.WxPay;
using QuasaRio.BraraRia.WxMerchant;
using static QuasaRio.BraraRia.Tests.StandInFixture;

namespace QuasaRio.BraraRia.Tests;

/// <summary>
/// Shares one fixture, server and Sent queue with the other test classes in the collection.
/// </summary>
[Collection(nameof(StandInCollection))]
public class WxMerchantTests(StandInFixture fixture)
{
    private readonly IWxMerchantService wechat = fixture.Get<IWxMerchantService>();

    /// <summary>
    /// Fresh WxSubMchId and BusinessCode keep each application apart from those of other tests.
    /// </summary>
    private async Task<WxAuthApplyRequest> Apply()
    {
        var request = new WxAuthApplyRequest
        {
            WxSubMchId = NewNo(),
            ChannelId = "C1",
            BusinessCode = NewNo(),
            ContactInfo = new ContactInfo { Name = "Li Lei", Mobile = "13800000000" },
            SubjectInfo = new SubjectInfo { SubjectType = "SUBJECT_TYPE_ENTERPRISE" },
            BusinessLicenceInfo = new BusinessLicenceInfo { LicenceNumber = "91110000" },
            CertificateInfo = new CertificateInfo { CertNumber = "C-1" },
            IdentificationInfo = new IdentificationInfo { IdentificationName = "Li Lei" },
            UboInfoList = new List<UboInfoList> { new() { UboIdDocName = "Han Meimei" } },
        };
        // Fails the calling test right here if the application is rejected, before any lookup is
        // tried.
        var result = await wechat.WxAuthApply(request);
        Assert.True(result.IsSucceed, result.Message);
        return request;
    }

    [Fact]
    public async Task WxAuthApply_sends_five_sections_encrypted_and_the_others_plain()
    {
        await Apply();

        var sent = fixture.LastBody("wxpay/merchant/authApply");
        // Decrypts one named field of the recorded body and parses the plain text as JSON.
        JToken Section(string name) => JToken.Parse(fixture.Decrypt(sent[name]!.ToString()));
        Assert.Equal("13800000000", Section("contactInfo")["mobile"]!.ToString());
        Assert.Equal("91110000", Section("businessLicenceInfo")["licenceNumber"]!.ToString());
        Assert.Equal("C-1", Section("certificateInfo")["certNumber"]!.ToString());
        Assert.Equal("Li Lei", Section("identificationInfo")["identificationName"]!.ToString());
        // uboInfoList is a list, so its decrypted text is an array and is indexed before reading a
        // field.
        Assert.Equal("Han Meimei", Section("uboInfoList")[0]!["uboIdDocName"]!.ToString());
        // subjectInfo is parsed without decrypting, which proves it went out plain.
        Assert.Equal("SUBJECT_TYPE_ENTERPRISE", JObject.Parse(sent["subjectInfo"]!.ToString())["subjectType"]!.ToString());
    }

    [Fact]
    public async Task QueryWxAuthApply_and_QueryWxAuthStatus_find_the_application()
    {
        var applied = await Apply();

        var apply = await wechat.QueryWxAuthApply(new QueryAuthApplyRequest { BusinessCode = applied.BusinessCode });
        // WxSubMchId is always set by Apply, so the null-forgiving operator holds here.
        var status = await wechat.QueryWxAuthStatus(new QueryWxAuthStatusRequest { WxSubMchId = applied.WxSubMchId! });

        Assert.True(apply.IsSucceed, apply.Message);
        Assert.True(status.IsSucceed, status.Message);
    }

    [Fact]
    public async Task SubAppidBind_is_found_by_QuerySubConfig()
    {
        var wxSubMchId = NewNo();
        var bind = await wechat.SubAppidBind(new SubAppidBindRequest { WxSubMchId = wxSubMchId, WxAppId = "wx123" });
        Assert.True(bind.IsSucceed, bind.Message);

        // Queried with the same sub-merchant number the bind used.
        var config = await wechat.QuerySubConfig(new QuerySubConfigRequest { WxSubMchId = wxSubMchId });
        Assert.True(config.IsSucceed, config.Message);
    }

    [Fact]
    public async Task JSAPIPathConfig_is_accepted()
    {
        var result = await wechat.JSAPIPathConfig(new JSAPIPathConfigRequest { WxSubMchId = "1900000001", JSAPIPath = "https://shop.example/pay/" });

        Assert.True(result.IsSucceed, result.Message);
        // The path must be sent exactly as given, with no change to its trailing slash.
        Assert.Equal("https://shop.example/pay/", fixture.LastBody("wxpay/merchant/jsapiPathConfig")["jsapiPath"]!.ToString());
    }
}
