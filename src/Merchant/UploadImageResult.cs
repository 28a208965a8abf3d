using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 图片上传响应
    /// </summary>
    /// <remarks>
    /// 图片上传返回参数
    /// </remarks>
    public class UploadImageResult : BaseResult
    {
        /// <summary>
        /// 文件URL
        /// </summary>
        /// <remarks>
        /// 文件URL
        /// </remarks>
        [JsonProperty("fileUrl")]
        public string FileUrl { get; set; } = string.Empty;
    }
}
