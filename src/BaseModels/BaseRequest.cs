/*
 * Holds the fields every signed request shares and signs them. Sign sets a fresh nonce and
 * millisecond timestamp and serializes the whole object, including derived-class properties. It
 * sorts the JSON names ordinally, joins non-empty name=value pairs with &, leaving out signature,
 * and stores a base64 RSA SHA-256 PKCS#1 signature of that text. TestSign rebuilds the same text
 * without changing state.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Text;

namespace QuasaRio.BraraRia.Models.BaseModels;

public class BaseRequest
{
   /// <summary>
   /// AppID is internal, but its JsonProperty attribute still puts it in the body and the signed
   /// text; if it is empty when Sign runs, it is left out.
   /// </summary>
   [JsonProperty("appId")]
   internal string AppID { get; set; } = string.Empty;

   /// <summary>
   /// RSA 签名
   /// </summary>
   [JsonProperty("signature")]
   public string Signature { get; private set; } = string.Empty;

   /// <summary>
   /// 随机字符串 Length(32),【非空】故每次调用接口需重新生成
   /// </summary>
   [JsonProperty("transNonce")]
   public string TransNonce { get; private set; } = string.Empty;

   /// <summary>
   /// UTC 的毫秒时间戳Length(13)，【非空】 eg:1408440414000
   /// </summary>
   [JsonProperty("transDate")]
   public string TransDate { get; private set; } = string.Empty;

   public void Sign(string secretKey)
   {
      // The nonce is a new 32-char lowercase hex GUID on every call, so re-signing the same object
      // changes the signature.
      TransNonce = Guid.NewGuid().ToString("N").ToLower(); // 随机字符串
      TransDate = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString(); // 当前时间戳
      // 反射类中的属性
      var json = JObject.Parse(JsonConvert.SerializeObject(this));
      var properties = json.Properties().Select(p => p.Name).ToList();

      // 按属性名排序（忽略大小写的话可以用 StringComparer.OrdinalIgnoreCase）
      properties.Sort(StringComparer.Ordinal);

      var signatureParams = new List<string>();
      foreach (var name in properties)
      {
         // 获取属性值
         var value = json[name]?.ToString();
         // The old signature is skipped, and empty or null values drop out. For example, appId=A,
         // merchantNo=M and remark="" give appId=A&merchantNo=M&transDate=…&transNonce=….
         if (name != "signature" && !string.IsNullOrEmpty(value))
         {
            // 格式化为 name=value 并添加到列表
            signatureParams.Add($"{name}={value}");
         }
      }

      // 拼接参数字符串（用 & 连接）
      var content = string.Join("&", signatureParams);

      Signature = Sign(content, secretKey);
   }

   /// <summary>
   /// Repeats Sign's string-building steps without stamping, so any change to one must be made to
   /// the other.
   /// </summary>
   public string TestSign()
   {
      // 反射类中的属性
      var json = JObject.Parse(JsonConvert.SerializeObject(this));
      var properties = json.Properties().Select(p => p.Name).ToList();

      // 按属性名排序（忽略大小写的话可以用 StringComparer.OrdinalIgnoreCase）
      properties.Sort(StringComparer.Ordinal);

      var signatureParams = new List<string>();
      foreach (var name in properties)
      {
         // 获取属性值
         var value = json[name]?.ToString();
         if (name != "signature" && !string.IsNullOrEmpty(value))
         {
            // 格式化为 name=value 并添加到列表
            signatureParams.Add($"{name}={value}");
         }
      }

      // 拼接参数字符串（用 & 连接）
      return string.Join("&", signatureParams);
   }

   /// <summary>
   /// The key must be base64 PKCS#8 DER; bad base64 throws FormatException and a bad key throws
   /// CryptographicException.
   /// </summary>
   private string Sign(string content, string privateKey)
   {
      byte[] privateKeyBytes = Convert.FromBase64String(privateKey);
      using (var rsa = RSA.Create())
      {
         rsa.ImportPkcs8PrivateKey(privateKeyBytes, out _);
         byte[] dataBytes = Encoding.UTF8.GetBytes(content);
         byte[] signature = rsa.SignData(dataBytes, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
         return Convert.ToBase64String(signature);
      }
   }
}
