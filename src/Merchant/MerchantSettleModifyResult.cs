using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户结算变更账户返回参数
    /// </summary>
    public class MerchantSettleModifyResult : BaseResult
    {

    }
}
