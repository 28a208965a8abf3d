using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户信息变更响应
    /// </summary>
    public class MerchantBaseModifyResult : BaseResult
    {
    }
}
