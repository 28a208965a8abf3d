/*
 * Declares the merchant onboarding contract. Each member takes one request model and
 * asynchronously returns its own result type. The interface itself imposes no shared state and no
 * order of calls.
 */
using System.Threading.Tasks;
using QuasaRio.BraraRia.Models.Merchant;

namespace QuasaRio.BraraRia.Merchant
{
    /// <summary>
    /// 商户入驻
    /// </summary>
    public interface IFenteTecMerchant
    {
        Task<UploadImageResult> UploadImage(UploadImageRequest request);
        Task<UploadFileResult> UploadFile(UploadFileRequest request);
        Task<MerchantApplyResult> MerchantApply(MerchantApplyRequest request);
        Task<MerchantApplyStatusResult> QueryApplyStatus(QueryApplyStatusRequest request);
        Task<MerchantResult> QueryMerchant(QueryMerchantRequest request);
        Task<MerchantSignUrlResult> GetMerchantSignUrl(GetMerchantSignUrlRequest request);
        Task<MerchantContractFileResult> GetMerchantContractFile(GetMerchantContractFileRequest request);
        Task<MerchantBaseModifyResult> MerchantBaseModify(MerchantBaseModifyRequest request);
        Task<MerchantFeeModifyResult> MerchantFeeModify(MerchantFeeModifyRequest request);
        Task<MerchantSettleModifyResult> MerchantSettleModify(MerchantSettleModifyRequest request);
        Task<MerchantAccountResult> QueryMerchantAccount(QueryMerchantAccountRequest request);
        /// <summary>
        /// These merchant settle and account calls use request and result types from the Merchant
        /// models namespace, so they are separate from the finance service's SettleApply and
        /// QueryAccount.
        /// </summary>
        Task<MerchantSettleApplyResult> MerchantSettleApply(MerchantSettleApplyRequest request);

        /// <summary>
        /// 查询微信支付宝商户信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryWxAliMchInfoResult> QueryWxAliMchInfo(QueryWxAliMchInfoRequest request);
    }
}
