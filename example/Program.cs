// Registers the library against the provider stand-in (stubs/FenteTecServer, started first) and
// places an order, queries it and applies for a merchant.
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using QuasaRio.BraraRia;
using QuasaRio.BraraRia.Merchant;
using QuasaRio.BraraRia.Models.Merchant;
using QuasaRio.BraraRia.Models.Payment;
using QuasaRio.BraraRia.Payment;

// The callback runs when the options are first read, which happens inside the GetRequiredService
// calls below and not here, so a missing settings.json throws there. PopulateObject copies only
// the JSON fields that are present, and absent ones keep their empty defaults.
var services = new ServiceCollection();
services.AddFenteTec(options =>
    JsonConvert.PopulateObject(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.json")), options));
using var provider = services.BuildServiceProvider();
var payment = provider.GetRequiredService<IBraraRia>();
var merchant = provider.GetRequiredService<IFenteTecMerchant>();

// The number carries the UTC time to the second, so two runs within one second reuse it. The query
// below and the merchant number, OM plus this value, reuse it as well.
var outTradeNo = $"EX{DateTime.UtcNow:yyyyMMddHHmmss}";
var order = await payment.NativePay(new NativePayRequest
{
    MerchantNo = "M100001",
    OutTradeNo = outTradeNo,
    TradeAmount = "1250",
    TradeSubject = "Two coffees",
    PayBrand = "WECHAT",
});
Console.WriteLine($"NativePay {outTradeNo}: {order.Code} {order.Message}");

// It is looked up by the number just used, so this query refers to the order placed above.
var trade = await payment.QueryTrade(new QueryTradeRequest { OutTradeNo = outTradeNo });
Console.WriteLine($"QueryTrade {outTradeNo}: {trade.Code} merchant {trade.MerchantNo}, amount {trade.TradeAmount}, subject {trade.TradeSubject}");

var apply = await merchant.MerchantApply(new MerchantApplyRequest
{
    OutMerchantNo = $"OM{outTradeNo}",
    MerchantName = "Corner Coffee",
    LegalName = "Li Lei",
    LegalPhoneNo = "13800000000",
    ContactName = "Han Meimei",
    NotifyUrl = "http://127.0.0.1/notify",
    FeeInfo = { new FeeInfo { FeeCode = "WECHAT", FeeType = "RATE", FeeRate = "0.38" } },
});
Console.WriteLine($"MerchantApply OM{outTradeNo}: {apply.Code} {apply.Message}");
