using System.Security.Cryptography;
using System.Text;

namespace QuasaRio.BraraRia;

/// <summary>
/// Helpers shared by the requests.
/// </summary>
public static class FentetecTools
{
    /// <summary>
    /// 敏感字段加密：以 AppKey 的 UTF-8 字节为密钥的 AES/ECB/PKCS7，输出 base64；空值原样返回
    /// </summary>
    public static string Encrypt(string plain, string appKey)
    {
        if (string.IsNullOrEmpty(plain))
        {
            return plain;
        }
        using var aes = Aes.Create();
        aes.Key = Encoding.UTF8.GetBytes(appKey);
        return Convert.ToBase64String(aes.EncryptEcb(Encoding.UTF8.GetBytes(plain), PaddingMode.PKCS7));
    }
}
