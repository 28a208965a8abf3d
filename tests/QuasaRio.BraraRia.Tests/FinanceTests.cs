/*
 * Checks the finance calls by pairing each write with the query that should find it again:
 * settlement, account, payout, balance subsidy and batch transfer, plus a payee write checked by
 * its recorded body. Every number comes from NewNo, so a query can match only what the same test
 * sent. The last two tests count the posts made from a point in Sent onward. They expect
 * AutoSyncSubsidyOrder to query the transfer first, to apply only when it is not found, and to
 * query once more after applying.
 */
using QuasaRio.BraraRia.Finance;
using QuasaRio.BraraRia.Models.Finance;
using static QuasaRio.BraraRia.Tests.StandInFixture;

namespace QuasaRio.BraraRia.Tests;

[Collection(nameof(StandInCollection))]
public class FinanceTests(StandInFixture fixture)
{
    private readonly IFenteTecFinanceService finance = fixture.Get<IFenteTecFinanceService>();

    [Fact]
    public async Task SettleApply_is_sent_to_the_settle_endpoint_and_found_by_QuerySettle()
    {
        var merchantNo = NewNo();
        var requestNo = NewNo();
        var applied = await finance.SettleApply(new SettleApplyRequest
        {
            MerchantNo = merchantNo, AccountType = "SETTLE", RequestNo = requestNo, SettleAmount = "500",
        });
        Assert.True(applied.IsSucceed, applied.Message);
        // Sent.Last() is the post this call made, so its Path shows the endpoint SettleApply used.
        Assert.Equal("merchant/settleApply", fixture.Sent.Last().Path);

        // The merchant number is fresh, so the only earlier request this query can match is the
        // apply above. The RequestNo in the answer therefore shows the match.
        var settle = await finance.QuerySettle(new QuerySettleRequest { MerchantNo = merchantNo });
        Assert.True(settle.IsSucceed, settle.Message);
        Assert.Equal(requestNo, settle.RequestNo);
    }

    [Fact]
    public async Task QueryAccount_finds_the_merchant()
    {
        var merchantNo = NewNo();
        // The apply's result is not asserted, because the test only needs it sent. The account
        // query sends both MerchantNo and AccountType OTHER, and this apply gives it a matching
        // request to find.
        await finance.SettleApply(new SettleApplyRequest { MerchantNo = merchantNo, AccountType = "OTHER", RequestNo = NewNo(), SettleAmount = "1" });

        var account = await finance.QueryAccount(new QueryAccountRequest { MerchantNo = merchantNo, AccountType = "OTHER" });
        Assert.True(account.IsSucceed, account.Message);
        Assert.Equal(merchantNo, account.MerchantNo);
    }

    [Fact]
    public async Task DefrayCommit_is_found_by_QueryDefrayRecord()
    {
        var merchantNo = NewNo();
        var outTradeNo = NewNo();
        var commit = await finance.DefrayCommit(new DefrayCommitRequest
        {
            MerchantNo = merchantNo, OutTradeNo = outTradeNo, Amount = "300", BankAccountName = "Li Lei", BankAccountNo = "6222000011112222",
        });
        Assert.True(commit.IsSucceed, commit.Message);

        // Only OutTradeNo is sent, yet MerchantNo comes back, which shows that the record found is
        // the commit above.
        var record = await finance.QueryDefrayRecord(new QueryDefrayRecordRequest { OutTradeNo = outTradeNo });
        Assert.True(record.IsSucceed, record.Message);
        Assert.Equal(merchantNo, record.MerchantNo);
    }

    [Fact]
    public async Task AddDefrayPayee_is_accepted()
    {
        var payee = await finance.AddDefrayPayee(new AddDefrayPayeeRequest { PayeeName = "Han Meimei", PayeeCertType = "ID_CARD", PayeeCertNo = "110101199001011234" });
        Assert.True(payee.IsSucceed, payee.Message);
        Assert.Equal("Han Meimei", fixture.LastBody("merchant/defray/addPayee")["payeeName"]!.ToString());
    }

    [Fact]
    public async Task BalancePs_is_found_by_QueryBalancePs()
    {
        var outPsNo = NewNo();
        var subsidy = await finance.BalancePs(Valid(new BalancePsRequest
        {
            MerchantNo = NewNo(), OutPsNo = outPsNo, NotifyUrl = "https://www.example.com/notify/balance-ps/" + outPsNo,
            PsDetail = { new PsDetail { OutSubPsNo = NewNo(), InMerchantNo = "50001", Amount = 10, InAccountType = "WX" } },
        }));
        Assert.True(subsidy.IsSucceed, subsidy.Message);

        var query = await finance.QueryBalancePs(new QueryBalancePsRequest { OutPsNo = outPsNo });
        Assert.True(query.IsSucceed, query.Message);
        Assert.Equal(outPsNo, query.OutPsNo);
    }

    [Fact]
    public async Task BatchTransferApply_is_found_by_QueryBatchTransfer_through_its_details()
    {
        var outTransferNo = NewNo();
        var apply = await finance.BatchTransferApply(new BatchTransferApplyRequest
        {
            MerchantNo = NewNo(),
            Details = { new BatchTransferApplyRequestDetail { OutTransferNo = outTransferNo, TransferAmount = "100", PayeeMerchantNo = "10001" } },
        });
        Assert.True(apply.IsSucceed, apply.Message);

        // The transfer number sits only inside the Details list of the apply and not at its top
        // level, so a match has to look inside nested entries.
        var query = await finance.QueryBatchTransfer(new QueryBatchTransferRequest { OutTransferNo = outTransferNo });
        Assert.True(query.IsSucceed, query.Message);
    }

    [Fact]
    public async Task AutoSyncSubsidyOrder_applies_a_new_transfer_with_the_callers_notify_url()
    {
        var outTransferNo = NewNo();
        var before = fixture.Sent.Count;
        var result = await finance.AutoSyncSubsidyOrder(new SubsidyPlaceOrderRequest
        {
            MerchantNo = NewNo(), NotifyUrl = "http://127.0.0.1/subsidy", OutTransferNo = outTransferNo,
            TransferAmount = "100", PayeeMerchantNo = "10001",
        });

        Assert.True(result.IsSucceed, result.Message);
        // The expected order is one query that finds nothing, then the apply, then a second query.
        Assert.Equal(new[] { "batchTransfer/query", "batchTransfer/apply", "batchTransfer/query" }, fixture.PathsSince(before));
        var apply = fixture.LastBody("batchTransfer/apply");
        Assert.Equal("http://127.0.0.1/subsidy", apply["notifyUrl"]!.ToString());
        // The details are matched as text because the transfer number sits inside their entries
        // rather than as a top-level field.
        Assert.Contains(outTransferNo, apply["details"]!.ToString());
    }

    [Fact]
    public async Task AutoSyncSubsidyOrder_returns_a_transfer_already_applied_without_applying_again()
    {
        var outTransferNo = NewNo();
        await finance.BatchTransferApply(new BatchTransferApplyRequest
        {
            MerchantNo = NewNo(),
            Details = { new BatchTransferApplyRequestDetail { OutTransferNo = outTransferNo, TransferAmount = "100", PayeeMerchantNo = "10001" } },
        });
        // Counting starts after the manual apply, so only the posts AutoSyncSubsidyOrder makes are
        // compared.
        var before = fixture.Sent.Count;

        var result = await finance.AutoSyncSubsidyOrder(new SubsidyPlaceOrderRequest { MerchantNo = NewNo(), OutTransferNo = outTransferNo, TransferAmount = "100", PayeeMerchantNo = "10001" });

        Assert.True(result.IsSucceed, result.Message);
        // A single query is expected and no second apply is sent.
        Assert.Equal(new[] { "batchTransfer/query" }, fixture.PathsSince(before));
    }
}
