using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户结算申请响应
    /// </summary>
    public class MerchantSettleApplyResult : BaseResult
    {
        /// <summary>
        /// 易宝请求流水号，全局唯一
        /// </summary>
        [JsonProperty("drawNo")]
        public string DrawNo { get; set; } = string.Empty;
    }
}
