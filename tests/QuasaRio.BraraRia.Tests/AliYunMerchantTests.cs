/*
 * Exercises the Alipay onboarding calls. Apply sends one application with fresh numbers from NewNo
 * and asserts success, and both tests start from it. One test decrypts the four sections in the
 * body recorded for alipay/merchant/authApply, to show each was sent encrypted and held the value
 * that was set. The other finds the application again by its OutBizNo and by its AlipaySubMchId.
 */
using Newtonsoft.Json.Linq;
using QuasaRio.BraraRia.AliYunMerchant;
using QuasaRio.BraraRia.Models.AliPay;
using static QuasaRio.BraraRia.Tests.StandInFixture;

namespace QuasaRio.BraraRia.Tests;

[Collection(nameof(StandInCollection))]
public class AliYunMerchantTests(StandInFixture fixture)
{
    private readonly IAliYunMerchant alipay = fixture.Get<IAliYunMerchant>();

    private async Task<AliAuthApplyRequest> Apply()
    {
        var request = new AliAuthApplyRequest
        {
            AlipaySubMchId = NewNo(),
            OutBizNo = NewNo(),
            ContactPersonInfo = new ContactPersonInfo { ContactName = "Li Lei", ContactPhoneNo = "13800000000" },
            CertificateInfo = new CertificateInfo { CertType = "BUSINESS_LICENSE", CertNo = "91110000" },
            LegalPersonInfo = new LegalPersonInfo { PersonName = "Li Lei" },
            BenefitPersonInfo = new BenefitPersonInfo { PersonName = "Han Meimei" },
        };
        var result = await alipay.AliYunAuthApply(Valid(request));
        Assert.True(result.IsSucceed, result.Message);
        // The request, not the result, is returned, so callers can query by the numbers it was
        // sent with.
        return request;
    }

    [Fact]
    public async Task AliYunAuthApply_sends_its_four_sections_encrypted()
    {
        await Apply();

        var sent = fixture.LastBody("alipay/merchant/authApply");
        // Each section arrives as one encrypted string. Decrypting it gives JSON text whose field
        // is then compared, for example contactPhoneNo 13800000000.
        Assert.Equal("13800000000", JObject.Parse(fixture.Decrypt(sent["contactPersonInfo"]!.ToString()))["contactPhoneNo"]!.ToString());
        Assert.Equal("91110000", JObject.Parse(fixture.Decrypt(sent["certificateInfo"]!.ToString()))["certNo"]!.ToString());
        Assert.Equal("Li Lei", JObject.Parse(fixture.Decrypt(sent["legalPersonInfo"]!.ToString()))["personName"]!.ToString());
        Assert.Equal("Han Meimei", JObject.Parse(fixture.Decrypt(sent["benefitPersonInfo"]!.ToString()))["personName"]!.ToString());
    }

    [Fact]
    public async Task QueryAliYunAuthApply_and_QueryAliAuthStatus_find_the_application()
    {
        var applied = await Apply();

        var apply = await alipay.QueryAliYunAuthApply(new QueryAuthApplyRequest { OutBizNo = applied.OutBizNo });
        var status = await alipay.QueryAliAuthStatus(new QueryAliAuthStatusRequest { AlipaySubMchId = applied.AlipaySubMchId });

        Assert.True(apply.IsSucceed, apply.Message);
        Assert.True(status.IsSucceed, status.Message);
    }
}
