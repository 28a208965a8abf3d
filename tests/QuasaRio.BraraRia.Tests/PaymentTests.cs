/*
 * Checks the payment client against the fixture's local server. Every order channel must post to
 * its own path with the caller's outTradeNo in the body. Query, close and refund calls must come
 * back successful with the values they were given. Each test uses fresh numbers from NewNo, so a
 * lookup finds only the record this test created.
 */
using QuasaRio.BraraRia.Models.BaseModels;
using QuasaRio.BraraRia.Models.Payment;
using QuasaRio.BraraRia.Payment;
using static QuasaRio.BraraRia.Tests.StandInFixture;

namespace QuasaRio.BraraRia.Tests;

/// <summary>
/// Shares the collection's fixture, so Sent.Last() is this test's request because the collection's
/// tests run one at a time.
/// </summary>
[Collection(nameof(StandInCollection))]
public class PaymentTests(StandInFixture fixture)
{
    private readonly IBraraRia payment = fixture.Get<IBraraRia>();

    /// <summary>
    /// Each entry must match an arm of the switch below; "trade/microPay" takes the default arm.
    /// </summary>
    public static TheoryData<string> Channels => new() { "trade/jsapi", "trade/appPay", "trade/h5Pay", "trade/nativePay", "trade/microPay" };

    [Theory]
    [MemberData(nameof(Channels))]
    public async Task An_order_is_placed_through_each_channel(string path)
    {
        var outTradeNo = NewNo();
        // Each channel gets only the fields it needs; an unmatched path would run MicroPay and
        // then fail the path check.
        BaseResult result = path switch
        {
            "trade/jsapi" => await payment.JSAPI(new JSAPIRequest { MerchantNo = "M1", OutTradeNo = outTradeNo, TradeAmount = "100", WxAppId = "wx1", OpenId = "o1", PayBrand = "WECHAT" }),
            "trade/appPay" => await payment.AppPay(new APPPayRequest { MerchantNo = "M1", OutTradeNo = outTradeNo, TradeAmount = "100" }),
            "trade/h5Pay" => await payment.H5Pay(new H5PayRequest { MerchantNo = "M1", OutTradeNo = outTradeNo, TradeAmount = "100" }),
            "trade/nativePay" => await payment.NativePay(new NativePayRequest { MerchantNo = "M1", OutTradeNo = outTradeNo, TradeAmount = "100", PayBrand = "ALIPAY" }),
            _ => await payment.MicroPay(new MicroPayRequest { MerchantNo = "M1", OutTradeNo = outTradeNo, TradeAmount = "100", AuthCode = "134567890123456789" }),
        };

        Assert.True(result.IsSucceed, result.Message);
        // Asserts in one tuple that the last request used this channel's path and carried this
        // order's number.
        Assert.Equal((path, outTradeNo), (fixture.Sent.Last().Path, fixture.Sent.Last().Body["outTradeNo"]!.ToString()));
    }

    [Fact]
    public async Task QueryTrade_finds_the_order_placed_before_it()
    {
        var outTradeNo = NewNo();
        // The profit-sharing detail for M8 travels with the order but is not checked; the query
        // below reads back only merchant, amount and subject.
        await payment.JSAPI(new JSAPIRequest
        {
            MerchantNo = "M7", OutTradeNo = outTradeNo, TradeAmount = "2599", TradeSubject = "Tea", OpenId = "o1",
            PsDetail = { new ProfitSharingDetail { InMerchantNo = "M8", Amount = 100 } },
        });

        // Looked up by OutTradeNo alone, so the server must have kept the order placed just above.
        var trade = await payment.QueryTrade(new QueryTradeRequest { OutTradeNo = outTradeNo });

        Assert.True(trade.IsSucceed, trade.Message);
        Assert.Equal(("M7", "2599", "Tea"), (trade.MerchantNo, trade.TradeAmount, trade.TradeSubject));
    }

    [Fact]
    public async Task CloseTrade_is_accepted()
    {
        var outTradeNo = NewNo();
        // The order number was never placed, so this checks only that the close is accepted and
        // the number is echoed back.
        var closed = await payment.CloseTrade(new CloseTradeRequest { OutTradeNo = outTradeNo });

        Assert.True(closed.IsSucceed, closed.Message);
        Assert.Equal(outTradeNo, closed.OutTradeNo);
    }

    [Fact]
    public async Task RefundApply_is_found_by_QueryRefund()
    {
        var outRefundNo = NewNo();
        // The later query must return this TradeNo and RefundAmount, keyed by OutRefundNo.
        var refund = await payment.RefundApply(new RefundApplyRequest { TradeNo = "T42", OutRefundNo = outRefundNo, RefundAmount = "300", RefundReason = "broken cup" });
        Assert.True(refund.IsSucceed, refund.Message);
        Assert.Equal(outRefundNo, refund.OutRefundNo);

        var found = await payment.QueryRefund(new QueryRefundRequest { OutRefundNo = outRefundNo });
        Assert.True(found.IsSucceed, found.Message);
        Assert.Equal(("T42", "300"), (found.TradeNo, found.RefundAmount));
    }
}
