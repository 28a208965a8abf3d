/*
 * Checks two failures, and each comes back as a result with a failure code rather than an
 * exception. One is a request signed with a key other than the configured one; the other is a
 * query for a number that no request ever used.
 */
using System.Security.Cryptography;
using Microsoft.Extensions.DependencyInjection;
using QuasaRio.BraraRia.Payment;
using QuasaRio.BraraRia.Models.Payment;
using static QuasaRio.BraraRia.Tests.StandInFixture;

namespace QuasaRio.BraraRia.Tests;

[Collection(nameof(StandInCollection))]
public class ErrorPathTests(StandInFixture fixture)
{
    [Fact]
    public async Task A_request_signed_with_another_key_is_refused()
    {
        using var other = RSA.Create(2048);
        // The new key goes in as base64 PKCS#8, the form the PrivateKey option takes.
        var payment = fixture.Register(Convert.ToBase64String(other.ExportPkcs8PrivateKey())).GetRequiredService<IBraraRia>();

        var result = await payment.NativePay(new NativePayRequest { MerchantNo = "M1", OutTradeNo = NewNo(), TradeAmount = "1" });

        Assert.False(result.IsSucceed);
        Assert.Equal(("SIGN_ERROR", "signature does not verify"), (result.Code, result.Message));
    }

    [Fact]
    public async Task A_query_for_something_never_stored_fails()
    {
        var result = await fixture.Get<IBraraRia>().QueryTrade(new QueryTradeRequest { OutTradeNo = NewNo() });

        Assert.False(result.IsSucceed);
        Assert.Equal("NOT_FOUND", result.Code);
    }
}
