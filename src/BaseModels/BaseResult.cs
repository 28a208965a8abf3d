using Newtonsoft.Json;

namespace QuasaRio.BraraRia.Models.BaseModels;

/// <summary>
/// 返回参数类
/// </summary>
public class BaseResult
{
   /// <summary>
   /// 状态码
   /// </summary>
   [JsonProperty("code")]
   public string Code { get; set; } = string.Empty;

   /// <summary>
   /// 错误信息
   /// </summary>
   [JsonProperty("message")]
   public string Message { get; set; } = string.Empty;

   /// <summary>
   /// RSA 签名
   /// </summary>
   [JsonProperty("signature")]
   public string Signature { get; set; } = string.Empty;

   /// <summary>
   /// 随机字符串
   /// </summary>
   [JsonProperty("transNonce")]
   public string TransNonce { get; set; } = string.Empty;

   /// <summary>
   /// 毫秒时间戳
   /// </summary>
   [JsonProperty("transDate")]
   public string TransDate { get; set; } = string.Empty;

   /// <summary>
   /// Success is only the exact code "00000000". An empty or missing code counts as failure.
   /// </summary>
   [JsonIgnore]
   public bool IsSucceed { get => Code == "00000000"; }
}
