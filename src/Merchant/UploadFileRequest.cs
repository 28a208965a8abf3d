using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 文件上传请求
    /// </summary>
    /// <remarks>
    /// 文件上传请求参数
    /// </remarks>
    public class UploadFileRequest : BaseRequest
    {
        /// <summary>
        /// API路径
        /// </summary>
        [JsonIgnore]
        internal string ApiUrl => "merchant/fileUpload";

        /// <summary>
        /// 文件名称
        /// </summary>
        /// <remarks>
        /// 文件名称
        /// </remarks>
        [JsonProperty("fileName")]
        public string FileName { get; set; } = string.Empty;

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
