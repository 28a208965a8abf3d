using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户费率修改响应
    /// </summary>
    public class MerchantFeeModifyResult : BaseResult
    {
    }
}
