/*
 * Sends the WeChat merchant calls as signed JSON POSTs and parses each reply into the matching
 * result type. Each method copies the configured AppID onto the request, signs it with the private
 * key, posts it to the request's ApiUrl on the named client, and throws when the reply parses to
 * null. Only WxAuthApply adds a step: after signing, it encrypts part of the body with AppKey. The
 * client and options are read once in the constructor and shared by all calls on the instance.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System.Net.Http;
using QuasaRio.BraraRia.Models.WxPay;

namespace QuasaRio.BraraRia.WxMerchant
{
    /// <summary>
    /// WeChat cloud merchant onboarding, using the same stamp, sign and post pattern as the Alipay
    /// service.
    /// </summary>
    public class WxMerchantService : IWxMerchantService
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<WxMerchantService> logger;
        private readonly FenteTecOptions options;
        public WxMerchantService(
           IHttpClientFactory httpClientFactory,
           ILogger<WxMerchantService> logger,
            IOptions<FenteTecOptions> options
       )
        {
            // Of the six methods in this class, only WxAuthApply calls EncryptBody, so a wrong
            // AppKey can affect only that call.
            this.httpClient = httpClientFactory.CreateClient(FenteTecExpand.HttpClientName);
            this.logger = logger;
            this.options = options.Value;
        }

        /// <summary>
        /// 设置JSAPI-API交易目录（确认绑定关系）
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<JSAPIPathConfigResult> JSAPIPathConfig(JSAPIPathConfigRequest request)
        {
            // The configured AppID replaces whatever the caller set. It is set before Sign so that
            // Sign sees the value that is sent.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            // A non-success status is not checked, so an error reply with a JSON body parses
            // normally and its fields carry the failure. With no cancellation token, a stalled
            // call waits for the client's Timeout.
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            // Null comes from an empty body or the literal null. Other non-JSON text throws
            // JsonReaderException before this check.
            return JsonConvert.DeserializeObject<JSAPIPathConfigResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 绑定支付主体下的应用
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<SubAppidBindResult> SubAppidBind(SubAppidBindRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<SubAppidBindResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 查询支付目录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QuerySubConfigResult> QuerySubConfig(QuerySubConfigRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QuerySubConfigResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 查询渠道认证信息，包括认证的状态
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryWxAuthStatusResult> QueryWxAuthStatus(QueryWxAuthStatusRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryWxAuthStatusResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 微信云商户进件申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<WxAuthApplyResult> WxAuthApply(WxAuthApplyRequest request)
        {
            request.AppID = options.AppID;
            // Signing comes before EncryptBody, so Sign works on the fields while they are still
            // plain text, and the sent body carries ciphertext with a signature made beforehand.
            // Swapping the two calls would change what the signature is computed over. The StandIn
            // server accordingly decrypts every string field it can before it verifies.
            request.Sign(options.PrivateKey);
            request.EncryptBody(options.AppKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<WxAuthApplyResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 微信云商户进件申请查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryAuthApplyResult> QueryWxAuthApply(QueryAuthApplyRequest request)
        {
            // Unlike WxAuthApply, this query is posted without EncryptBody, so its fields go out
            // as the caller set them.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryAuthApplyResult>(result) ?? throw new Exception("返回值解析异常");
        }
    }
}
