using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 图片上传请求
    /// </summary>
    /// <remarks>
    /// 图片上传请求参数
    /// </remarks>
    public class UploadImageRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/picUpload";

        /// <summary>
        /// 文件base64字符串
        /// </summary>
        /// <remarks>
        /// 文件base64字符串
        /// </remarks>
        [JsonProperty("base64File")]
        public string Base64File { get; set; } = string.Empty;
    }
}
