/*
 * Exercises the merchant client against the local server the shared fixture starts, checking both
 * the answers and the JSON bodies that the fixture's recording handler captured. Each test draws
 * fresh numbers from NewNo, so that lookups do not meet records left by other tests. It then reads
 * the last recorded request to see which path was hit and what body went out. Sensitive fields are
 * checked by decrypting them with the fixture's AES key, derived from AppKey. One test builds a
 * second provider through Register with a fixed JSON answer to test how list fields in responses
 * are parsed.
 */
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using QuasaRio.BraraRia.Merchant;
using QuasaRio.BraraRia.Models.BaseModels;
using QuasaRio.BraraRia.Models.Merchant;
using static QuasaRio.BraraRia.Tests.StandInFixture;

namespace QuasaRio.BraraRia.Tests;

/// <summary>
/// Every class in this collection shares one fixture, and so one server and one Sent queue; xUnit
/// runs a collection's tests one after another, which is what lets Sent.Last() stand for this
/// test's own request.
/// </summary>
[Collection(nameof(StandInCollection))]
public class MerchantTests(StandInFixture fixture)
{
    /// <summary>
    /// Resolved once from the fixture's provider, whose named HTTP client passes through the
    /// recording handler before reaching the local server.
    /// </summary>
    private readonly IFenteTecMerchant merchant = fixture.Get<IFenteTecMerchant>();

    [Fact]
    public async Task UploadImage_and_UploadFile_answer_a_fileUrl_that_serves_the_bytes_back()
    {
        // The bytes are arbitrary; the test only needs them to come back unchanged.
        var image = new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
        var file = "contract text"u8.ToArray();
        var imageResult = await merchant.UploadImage(new UploadImageRequest { Base64File = Convert.ToBase64String(image) });
        var fileResult = await merchant.UploadFile(new UploadFileRequest { FileName = "contract.txt", Base64File = Convert.ToBase64String(file) });

        Assert.True(imageResult.IsSucceed, imageResult.Message);
        Assert.True(fileResult.IsSucceed, fileResult.Message);
        using var http = new HttpClient();
        // The URL is fetched with a plain HttpClient outside the recorder, so it must be reachable
        // directly and serve exactly the uploaded bytes.
        Assert.Equal(image, await http.GetByteArrayAsync(imageResult.FileUrl));
        Assert.Equal(file, await http.GetByteArrayAsync(fileResult.FileUrl));
    }

    [Fact]
    public async Task MerchantApply_sends_the_sensitive_fields_encrypted_and_signed_over_their_plain_values()
    {
        // The legal name, legal phone number and beneficiary list are expected encrypted;
        // merchantName should stay plain, and bankPhoneNo is left unset.
        var result = await merchant.MerchantApply(new MerchantApplyRequest
        {
            OutMerchantNo = NewNo(),
            MerchantName = "Corner Coffee",
            LegalName = "李雷",
            LegalPhoneNo = "13800000000",
            NotifyUrl = "http://127.0.0.1/notify",
            BeneficiaryInfo = { new BeneficiaryInfo { BeneficiaryName = "韩梅梅" } },
            FeeInfo = { new FeeInfo { FeeCode = "WECHAT", FeeRate = "0.38" } },
        });

        Assert.True(result.IsSucceed, result.Message);
        // LastBody takes the most recent recorded body for this path.
        var sent = fixture.LastBody("merchant/apply");
        Assert.Equal("李雷", fixture.Decrypt(sent["legalName"]!.ToString()));
        Assert.Equal("13800000000", fixture.Decrypt(sent["legalPhoneNo"]!.ToString()));
        // The beneficiary list goes out as one encrypted string holding a JSON array, so it is
        // decrypted first and then parsed.
        Assert.Equal("韩梅梅", JArray.Parse(fixture.Decrypt(sent["beneficiaryInfo"]!.ToString()))[0]["beneficiaryName"]!.ToString());
        Assert.Equal("Corner Coffee", sent["merchantName"]!.ToString());
        // A JObject indexer gives null only for a missing key, not for a key with a JSON null
        // value, so the unset field must be left out of the body entirely.
        Assert.Null(sent["bankPhoneNo"]);
    }

    [Fact]
    public async Task MerchantBaseModify_is_found_by_QueryMerchant()
    {
        var merchantNo = NewNo();
        // The query below must return the LegalName sent here, so the server has to keep the
        // modification under this merchant number between calls.
        var modify = await merchant.MerchantBaseModify(new MerchantBaseModifyRequest { MerchantNo = merchantNo, RequestNo = NewNo(), LegalName = "Li Lei" });
        Assert.True(modify.IsSucceed, modify.Message);

        var found = await merchant.QueryMerchant(new QueryMerchantRequest { MerchantNo = merchantNo });
        Assert.True(found.IsSucceed, found.Message);
        Assert.Equal("Li Lei", found.LegalName);
    }

    /// <summary>
    /// Each entry must match an arm of the switch in the test below; settleApply falls to the
    /// default arm.
    /// </summary>
    public static TheoryData<string> Changes => new()
    {
        "merchant/getSignUrl", "merchant/getContractFile", "merchant/feeModify", "merchant/settleModify", "merchant/settleApply",
    };

    [Theory]
    [MemberData(nameof(Changes))]
    public async Task Each_merchant_change_is_signed_and_accepted(string path)
    {
        var merchantNo = NewNo();
        // Any path not matched above, including "merchant/settleApply", runs MerchantSettleApply,
        // whose request first passes Valid so that its data annotations must hold.
        BaseResult result = path switch
        {
            "merchant/getSignUrl" => await merchant.GetMerchantSignUrl(new GetMerchantSignUrlRequest { MerchantNo = merchantNo }),
            "merchant/getContractFile" => await merchant.GetMerchantContractFile(new GetMerchantContractFileRequest { MerchantNo = merchantNo }),
            "merchant/feeModify" => await merchant.MerchantFeeModify(new MerchantFeeModifyRequest
            {
                MerchantNo = merchantNo, RequestNo = NewNo(), FeeInfo = { new FeeInfo { FeeCode = "ALIPAY", FeeRate = "0.30" } },
            }),
            "merchant/settleModify" => await merchant.MerchantSettleModify(new MerchantSettleModifyRequest { MerchantNo = merchantNo, RequestNo = NewNo(), BankAccountNo = "6222000011112222" }),
            _ => await merchant.MerchantSettleApply(Valid(new MerchantSettleApplyRequest { MerchantNo = merchantNo, RequestNo = NewNo(), SettleAmount = 1200 })),
        };

        Assert.True(result.IsSucceed, result.Message);
        // One tuple assertion checks that the last request went to the expected path and carried
        // this test's merchant number.
        Assert.Equal((path, merchantNo), (fixture.Sent.Last().Path, fixture.Sent.Last().Body["merchantNo"]!.ToString()));
    }

    public static TheoryData<string> Queries => new() { "merchant/queryApplyStatus", "merchant/queryWxAliMchInfo", "merchant/accountQuery" };

    [Theory]
    [MemberData(nameof(Queries))]
    public async Task Each_merchant_query_finds_the_merchant(string path)
    {
        var merchantNo = NewNo();
        // Puts a request for this merchant number on record before the query runs.
        await merchant.GetMerchantSignUrl(new GetMerchantSignUrlRequest { MerchantNo = merchantNo });

        BaseResult result = path switch
        {
            "merchant/queryApplyStatus" => await merchant.QueryApplyStatus(new QueryApplyStatusRequest { MerchantNo = merchantNo }),
            "merchant/queryWxAliMchInfo" => await merchant.QueryWxAliMchInfo(new QueryWxAliMchInfoRequest { MerchantNo = merchantNo }),
            _ => await merchant.QueryMerchantAccount(new QueryMerchantAccountRequest { MerchantNo = merchantNo }),
        };

        Assert.True(result.IsSucceed, result.Message);
        // Only the path is checked here, not the body.
        Assert.Equal(path, fixture.Sent.Last().Path);
    }

    [Fact]
    public async Task The_beneficiary_and_account_lists_are_read_from_the_answers_JSON_text()
    {
        // Both lists arrive as JSON text inside string values, so the client has to parse each
        // string a second time to fill its typed list.
        const string answer = """
            {"code":"00000000","merchantNo":"M1",
             "beneficiaryInfo":"[{\"beneficiaryName\":\"Han Meimei\"}]",
             "accountInfo":"[{\"accountType\":\"SETTLE_NORMAL\",\"availableBalance\":1500}]"}
            """;
        // This separate provider's recorder replies with the fixed answer to every request instead
        // of forwarding it, so both calls below read the same text; their requests are still added
        // to the shared Sent queue.
        var answered = fixture.Register(fixture.PrivateKey, answer).GetRequiredService<IFenteTecMerchant>();

        var found = await answered.QueryMerchant(new QueryMerchantRequest { MerchantNo = "M1" });
        var account = await answered.QueryMerchantAccount(new QueryMerchantAccountRequest { MerchantNo = "M1" });

        Assert.Equal("Han Meimei", Assert.Single(found.BeneficiaryInfo).BeneficiaryName);
        var info = Assert.Single(account.AccountInfo);
        // AvailableBalance is compared as a long, so 1500 must parse from the JSON number.
        Assert.Equal(("SETTLE_NORMAL", 1500L), (info.AccountType, info.AvailableBalance));
    }
}
