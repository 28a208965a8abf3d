using System.Threading.Tasks;
using QuasaRio.BraraRia.Models.WxPay;

namespace QuasaRio.BraraRia.WxMerchant
{
    /// <summary>
    /// WeChat cloud merchant flow: apply and query the application, check certification status,
    /// then bind sub-appids and set JSAPI payment paths.
    /// </summary>
    public interface IWxMerchantService
    {
       
        /// <summary>
        /// 设置JSAPI-API交易目录（确认绑定关系）
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<JSAPIPathConfigResult> JSAPIPathConfig(JSAPIPathConfigRequest request);
        /// <summary>
        /// 绑定支付主体下的应用
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<SubAppidBindResult> SubAppidBind(SubAppidBindRequest request);
        /// <summary>
        /// 查询支付目录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QuerySubConfigResult> QuerySubConfig(QuerySubConfigRequest request);
        /// <summary>
        /// 查询渠道认证信息，包括认证的状态
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryWxAuthStatusResult> QueryWxAuthStatus(QueryWxAuthStatusRequest request);
        /// <summary>
        /// 微信云商户进件申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<WxAuthApplyResult> WxAuthApply(WxAuthApplyRequest request);
        /// <summary>
        /// 微信云商户进件申请查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<QueryAuthApplyResult> QueryWxAuthApply(QueryAuthApplyRequest request);
    }
}
