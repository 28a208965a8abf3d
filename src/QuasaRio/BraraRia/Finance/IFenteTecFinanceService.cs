using System.Threading.Tasks;
using QuasaRio.BraraRia.Models.Finance;

namespace QuasaRio.BraraRia.Finance
{
    /// <summary>
    /// Finance operations: account query, settlement, withdrawal and payee setup, subsidy top-up
    /// and subsidy transfer.
    /// </summary>
    public interface IFenteTecFinanceService
    {
        /// <summary>
        /// 账户查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryAccountResult> QueryAccount(QueryAccountRequest request);
        /// <summary>
        /// 结算申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<SettleApplyResult> SettleApply(SettleApplyRequest request);
        /// <summary>
        /// 结算查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QuerySettleResult> QuerySettle(QuerySettleRequest request);
        /// <summary>
        /// 提现申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<DefrayCommitResult> DefrayCommit(DefrayCommitRequest request);
        /// <summary>
        /// 查询提现记录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryDefrayRecordResult> QueryDefrayRecord(QueryDefrayRecordRequest request);
        /// <summary>
        /// 提现地址信息录入
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<AddDefrayPayeeResult> AddDefrayPayee(AddDefrayPayeeRequest request);
        /// <summary>
        /// 补贴充值申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<BalancePsResult> BalancePs(BalancePsRequest request);

        /// <summary>
        /// 补贴充值结果查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryBalancePsResult> QueryBalancePs(QueryBalancePsRequest request);

        /// <summary>
        /// 补贴转账下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<BatchTransferApplyResult> BatchTransferApply(BatchTransferApplyRequest request);
        /// <summary>
        /// 补贴转账结果查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryBatchTransferResult> QueryBatchTransfer(QueryBatchTransferRequest request);
        /// <summary>
        /// 自动同步补贴
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryBatchTransferResult> AutoSyncSubsidyOrder(SubsidyPlaceOrderRequest request);

    }
}
