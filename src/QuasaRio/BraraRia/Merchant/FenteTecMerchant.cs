/*
 * Calls the platform's merchant endpoints. Each public method copies AppID from options into the
 * request, signs with the configured private key, posts UTF-8 JSON to the request's ApiUrl on the
 * named HttpClient, and deserializes the reply. AppID must be set before Sign so it is signed, and
 * serialization must follow Sign so signature, nonce and date are in the body. The HTTP status is
 * never examined: any body is parsed, and a null result throws an Exception.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.Merchant;

namespace QuasaRio.BraraRia.Merchant;
/// <summary>
/// 商户部接口
/// </summary>
public class FenteTecMerchant : IFenteTecMerchant
{
    /// <summary>
    /// Built from the named client, so its base address and handlers come from the FenteTecExpand
    /// registration.
    /// </summary>
    private readonly HttpClient httpClient;
    /// <summary>
    /// Used only by UploadImage, to log the signed text.
    /// </summary>
    private readonly ILogger<FenteTecMerchant> logger;
    /// <summary>
    /// Read on every call for AppID and PrivateKey, and by MerchantApply for AppKey.
    /// </summary>
    private readonly FenteTecOptions options;

    /// <summary>
    /// IOptions.Value is taken once here, so later configuration reloads do not reach this
    /// instance.
    /// </summary>
    public FenteTecMerchant(IHttpClientFactory httpClientFactory, ILogger<FenteTecMerchant> logger, IOptions<FenteTecOptions> options)
    {
        // Relative ApiUrl paths resolve against the named client's base address; the factory
        // manages the handler, so the client is not disposed here.
        this.httpClient = httpClientFactory.CreateClient(FenteTecExpand.HttpClientName);
        this.logger = logger;
        this.options = options.Value;
    }

    /// <summary>
    /// 上传图片
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<UploadImageResult> UploadImage(UploadImageRequest request)
    {
        // Overwrites any AppID the caller set; it must come before Sign because Sign serializes
        // AppID into the signed text.
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        // Logs the exact text that was signed, rebuilt by TestSign; because it runs after Sign, it
        // shows the nonce and date Sign just set.
        logger.LogInformation(request.TestSign());
        // Serialization follows Sign, so signature, transNonce and transDate are in the body.
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        // A non-success HTTP status is not an error here; its body goes through the same
        // deserialization, and a body that deserializes to null, such as the literal null, reaches
        // the throw.
        return JsonConvert.DeserializeObject<UploadImageResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 上传文件
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<UploadFileResult> UploadFile(UploadFileRequest request)
    {
        // Same sequence as UploadImage without logging: AppID, then Sign, then serialize and post.
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<UploadFileResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 商户进件申请
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantApplyResult> MerchantApply(MerchantApplyRequest request)
    {
        // Sign runs before EncryptBody, so the signed text is built from the field values as they
        // were before EncryptBody was called.
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        // EncryptBody takes the AppKey option, not the PrivateKey used for signing.
        request.EncryptBody(options.AppKey);

        // Unlike the other methods, null properties are left out of the body instead of sent as
        // JSON null; the signed text already skips them, since a JSON null gives an empty string
        // in Sign.
        var jsonString = JsonConvert.SerializeObject(request, new JsonSerializerSettings()
        {
            NullValueHandling = NullValueHandling.Ignore
        });
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(jsonString, System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        // Default settings ignore unknown reply fields, and missing ones keep their initializer
        // values.
        return JsonConvert.DeserializeObject<MerchantApplyResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 查询商户进件单审核状态
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantApplyStatusResult> QueryApplyStatus(QueryApplyStatusRequest request)
    {
        request.AppID = options.AppID;
        // Each Sign call draws a new nonce and timestamp, so resending the same request object
        // produces a new signature.
        request.Sign(options.PrivateKey);
        // Default settings send unset strings as empty and null properties as null; neither kind
        // enters the signed text.
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<MerchantApplyStatusResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 查询商户信息
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantResult> QueryMerchant(QueryMerchantRequest request)
    {
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        // PostAsync does not throw on 4xx or 5xx replies; only transport failures surface as
        // exceptions here.
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<MerchantResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 申请电子协议签署链接
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantSignUrlResult> GetMerchantSignUrl(GetMerchantSignUrlRequest request)
    {
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        // ReadAsStringAsync buffers the whole reply in memory before parsing.
        return JsonConvert.DeserializeObject<MerchantSignUrlResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 获取协议签署文件
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantContractFileResult> GetMerchantContractFile(GetMerchantContractFileRequest request)
    {
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        // A malformed body makes DeserializeObject throw a JsonException subclass rather than
        // return null.
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<MerchantContractFileResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 商户基本信息修改 
    /// 
    /// 注意: 仅商户信息审核通过和审核驳回（即applyStatus为「APPROVED」和「REJECTED」时），反馈的签报链接为「null」。不允许修改商户名称等信息
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantBaseModifyResult> MerchantBaseModify(MerchantBaseModifyRequest request)
    {
        // AppID and the signature are recomputed here, so a request object can be reused across
        // calls without clearing them.
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<MerchantBaseModifyResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 商户费率信息修改
    /// <para>显示条件：（ 1、签约类型不为「开发者」；2、微信支付费率、支付宝支付费率、耐刷提现费率不为空）</para>
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantFeeModifyResult> MerchantFeeModify(MerchantFeeModifyRequest request)
    {
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        // No cancellation token is passed, so the call ends only on a reply, a transport error or
        // the client's timeout.
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<MerchantFeeModifyResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 商户结算信息修改
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantSettleModifyResult> MerchantSettleModify(MerchantSettleModifyRequest request)
    {
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<MerchantSettleModifyResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 查询商户账户
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantAccountResult> QueryMerchantAccount(QueryMerchantAccountRequest request)
    {
        // The request is changed in place: AppID, transNonce, transDate and signature keep this
        // call's values afterwards.
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<MerchantAccountResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 商户结算款申请
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MerchantSettleApplyResult> MerchantSettleApply(MerchantSettleApplyRequest request)
    {
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<MerchantSettleApplyResult>(content) ?? throw new Exception("返回值解析异常");
    }

    /// <summary>
    /// 查询商户微信支付宝进件信息查询
    /// <para>使用条件： 有「是否开通微信支付」或「支付宝支付宝」字段为「true」即显示</para>
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<QueryWxAliMchInfoResult> QueryWxAliMchInfo(QueryWxAliMchInfoRequest request)
    {
        // Same AppID, Sign, post and parse sequence; the request and result types are the only
        // differences.
        request.AppID = options.AppID;
        request.Sign(options.PrivateKey);
        var httpResult = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
        var content = await httpResult.Content.ReadAsStringAsync();
        return JsonConvert.DeserializeObject<QueryWxAliMchInfoResult>(content) ?? throw new Exception("返回值解析异常");
    }
}
