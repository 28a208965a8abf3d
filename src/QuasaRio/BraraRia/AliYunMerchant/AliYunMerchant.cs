/*
 * Sends Alipay cloud-merchant onboarding calls to a remote API and returns the parsed replies.
 * Each method writes the configured AppID onto the caller's request, calls Sign with the
 * configured private key, posts the request as UTF-8 JSON to its own ApiUrl, and deserializes the
 * body into the matching result type. The application call also runs EncryptBody with the AppKey
 * after signing. All three methods share one named HttpClient and one options object captured at
 * construction.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System.Net.Http;
using QuasaRio.BraraRia.Models.AliPay;
using QuasaRio.BraraRia.Models.Merchant;

namespace QuasaRio.BraraRia.AliYunMerchant
{
    public class AliYunMerchant: IAliYunMerchant
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<AliYunMerchant> logger;
        private readonly FenteTecOptions options;
        public AliYunMerchant(
           IHttpClientFactory httpClientFactory,
           ILogger<AliYunMerchant> logger,
            IOptions<FenteTecOptions> options
       )
        {

            // The named client is created once here and reused by every call this instance makes.
            this.httpClient = httpClientFactory.CreateClient(FenteTecExpand.HttpClientName);
            this.logger = logger;
            // Value is read once, so the AppID and keys used by this instance are fixed from this
            // point.
            this.options = options.Value;
        }

        /// <summary>
        /// 支付宝云商户进件申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<AliAuthApplyResult> AliYunAuthApply(AliAuthApplyRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            // EncryptBody runs after Sign, so Sign sees the request before encryption; swapping
            // the two changes what gets signed.
            request.EncryptBody(options.AppKey);
            // The HTTP status is not checked, so any response body goes straight to
            // deserialization.
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            // A body that deserializes to null, such as the JSON literal null, raises Exception;
            // malformed JSON fails inside Newtonsoft with its own reader exception instead.
            return JsonConvert.DeserializeObject<AliAuthApplyResult>(result) ?? throw new Exception("返回值解析异常");
        }
        /// <summary>
        /// 支付宝云商户进件申请查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryAuthApplyResult> QueryAliYunAuthApply(QueryAuthApplyRequest request)
        {
            // Unlike the application call, there is no EncryptBody step here: only the AppID and
            // the signature are added.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryAuthApplyResult>(result) ?? throw new Exception("返回值解析异常");
        }
        /// <summary>
        /// 支付宝渠道认证状态查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryAliAuthStatusResult> QueryAliAuthStatus(QueryAliAuthStatusRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryAliAuthStatusResult>(result) ?? throw new Exception("返回值解析异常");
        }
    }
}
