using System.Threading.Tasks;
using QuasaRio.BraraRia.Models.AliPay;

namespace QuasaRio.BraraRia.AliYunMerchant
{
    /// <summary>
    /// Exposes the Alipay cloud merchant flow: apply, query the application, then query channel
    /// certification status.
    /// </summary>
    public interface IAliYunMerchant
    {
        /// <summary>
        /// 支付宝云商户进件申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<AliAuthApplyResult> AliYunAuthApply(AliAuthApplyRequest request);
        /// <summary>
        /// 支付宝渠道认证状态查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryAliAuthStatusResult> QueryAliAuthStatus(QueryAliAuthStatusRequest request);
        /// <summary>
        /// 支付宝云商户进件申请查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryAuthApplyResult> QueryAliYunAuthApply(QueryAuthApplyRequest request);

    }
}
