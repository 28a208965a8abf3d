using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 商户电子合同下载响应
    /// </summary>
    public class MerchantContractFileResult : BaseResult
    {
        /// <summary>
        /// 商户电子合同下载地址(以英文逗号分隔,商戶入網時,有不同版本的合同,可以下載到多份合同,
        /// 如果需要在客戶系統展示合同内容,需要根據返回的下載地址自己下載到您自己的存儲空間,如服務器等)
        /// </summary>
        [JsonProperty("contractFileUrl")]
        public string ContractFileUrl { get; set; } = string.Empty;
    }
}
