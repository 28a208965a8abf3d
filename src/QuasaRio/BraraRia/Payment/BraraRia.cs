/*
 * Turns each payment call into one signed JSON POST and one parsed reply. Every method takes the
 * same path: copy the configured AppID onto the caller's request, sign it with the private key,
 * serialize it, post it to the request's own ApiUrl on the shared client, then read the reply body
 * as text and deserialize it into that method's result type. The constructor fixes the client and
 * the options once, so every call on an instance uses the same base address and keys. The methods
 * differ only in their request and result types.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System.Net.Http;
using QuasaRio.BraraRia.Models.Payment;

namespace QuasaRio.BraraRia.Payment
{
    /// <summary>
    /// Sends each payment request to the provider: every method stamps the configured AppID, signs
    /// the request, posts it as UTF-8 JSON and parses the body into the matching result type.
    /// </summary>
    public class BraraRia : IBraraRia
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<BraraRia> logger;
        private readonly FenteTecOptions options;
        public BraraRia(
           IHttpClientFactory httpClientFactory,
           ILogger<BraraRia> logger,
            IOptions<FenteTecOptions> options
       )
        {
            this.httpClient = httpClientFactory.CreateClient(FenteTecExpand.HttpClientName);
            this.logger = logger;
            this.options = options.Value;
        }

        /// <summary>
        /// JSAPI下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<JSAPIResult> JSAPI(JSAPIRequest request)
        {
            // The caller's request is changed in place, and any AppID it already held is replaced
            // by the configured one. This happens before Sign, so Sign sees the fields exactly as
            // they will be serialized.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            // Nothing changes the request between signing and serializing. No cancellation token
            // is passed, so a provider that never answers is cut off only by the client's Timeout,
            // 100 seconds unless configured, as a TaskCanceledException.
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            // The status code is not checked. An error status with a JSON body is parsed like a
            // success, and the failure shows only in the parsed fields.
            var result = await response.Content.ReadAsStringAsync();
            // An empty body or the JSON literal null deserializes to null and throws the plain
            // Exception here. A body that is not JSON throws Newtonsoft's JsonReaderException
            // instead.
            return JsonConvert.DeserializeObject<JSAPIResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// App下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<APPPayResult> AppPay(APPPayRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<APPPayResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// H5下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<H5PayResult> H5Pay(H5PayRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<H5PayResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// native下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<NativePayResult> NativePay(NativePayRequest request)
        {
            // Same steps as JSAPI. The example program places its order here and then finds it
            // again with QueryTrade by the same OutTradeNo.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<NativePayResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 付款码支付下单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<MicroPayResult> MicroPay(MicroPayRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<MicroPayResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 交易查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryTradeResult> QueryTrade(QueryTradeRequest request)
        {
            // A failure such as an unknown OutTradeNo comes back as a normal result, and its Code
            // tells it apart; ErrorPathTests expects NOT_FOUND for a number never stored.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryTradeResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 关闭交易
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<CloseTradeResult> CloseTrade(CloseTradeRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<CloseTradeResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 退款申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<RefundApplyResult> RefundApply(RefundApplyRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<RefundApplyResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 查询退款
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryRefundResult> QueryRefund(QueryRefundRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryRefundResult>(result) ?? throw new Exception("返回值解析异常");
        }
    }
}
