using System.Threading.Tasks;
using QuasaRio.BraraRia.Models.Payment;

namespace QuasaRio.BraraRia.Payment
{
    /// <summary>
    /// 分账业务接口
    /// </summary>
    public interface IBraraRia
    {
        /// <summary>
        /// JSAPI下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<JSAPIResult> JSAPI(JSAPIRequest request);
        /// <summary>
        /// App下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<APPPayResult> AppPay(APPPayRequest request);
        /// <summary>
        /// H5下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<H5PayResult> H5Pay(H5PayRequest request);

        /// <summary>
        /// native下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<NativePayResult> NativePay(NativePayRequest request);
        /// <summary>
        /// 付款码支付下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<MicroPayResult> MicroPay(MicroPayRequest request);
        /// <summary>
        /// 交易查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryTradeResult> QueryTrade(QueryTradeRequest request);
        /// <summary>
        /// 关闭交易
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<CloseTradeResult> CloseTrade(CloseTradeRequest request);

        /// <summary>
        /// 退款申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<RefundApplyResult> RefundApply(RefundApplyRequest request);
        /// <summary>
        /// 查询退款
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryRefundResult> QueryRefund(QueryRefundRequest request);
    }
}
