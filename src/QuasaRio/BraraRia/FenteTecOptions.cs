namespace QuasaRio.BraraRia;

/// <summary>
/// Settings every service reads: the AppID stamped on each request, the key that signs it, the
/// key that encrypts the sensitive sections, and the provider's address.
/// </summary>
public class FenteTecOptions
{
    /// <summary>
    /// 应用ID
    /// </summary>
    public string AppID { get; set; } = string.Empty;

    /// <summary>
    /// RSA 私钥（base64 PKCS#8），用于请求签名
    /// </summary>
    public string PrivateKey { get; set; } = string.Empty;

    /// <summary>
    /// AES 密钥（16、24 或 32 个字符），用于敏感字段加密
    /// </summary>
    public string AppKey { get; set; } = string.Empty;

    /// <summary>
    /// 接口基础地址，以 "/api/" 结尾；各请求的 ApiUrl 相对于它
    /// </summary>
    public string BaseUrl { get; set; } = string.Empty;
}
