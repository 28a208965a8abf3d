/*
 * Exposes ten signed request/response calls to a remote API, plus one call composed from them.
 * Every direct call runs the same pipeline: it stamps the configured AppID onto the caller's
 * request, signs it with the configured private key, POSTs it as UTF-8 JSON to the request's
 * ApiUrl through one shared named HttpClient, and deserializes the body into the matching result
 * type, throwing if that yields null. AutoSyncSubsidyOrder runs QueryBatchTransfer, then
 * BatchTransferApply, then QueryBatchTransfer again. It relies on those methods to fill in the
 * AppID and the signature.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System.Net.Http;
using QuasaRio.BraraRia.Models.Finance;

namespace QuasaRio.BraraRia.Finance
{
    public class FenteTecFinanceService : IFenteTecFinanceService
    {
        private readonly HttpClient httpClient;
        private readonly ILogger<FenteTecFinanceService> logger;
        private readonly FenteTecOptions options;
        public FenteTecFinanceService(
           IHttpClientFactory httpClientFactory,
           ILogger<FenteTecFinanceService> logger,
            IOptions<FenteTecOptions> options
       )
        {

            // One client is created for each service instance and shared by all methods. Its
            // settings come from whatever the factory has registered under
            // FenteTecExpand.HttpClientName.
            this.httpClient = httpClientFactory.CreateClient(FenteTecExpand.HttpClientName);
            this.logger = logger;
            // The options are captured once, so AppID, PrivateKey and AppKey stay fixed for the
            // lifetime of this instance.
            this.options = options.Value;
        }

        /// <summary>
        /// 账户查询(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryAccountResult> QueryAccount(QueryAccountRequest request)
        {
            // The AppID is written before Sign runs, so Sign works on a request that already
            // carries it. This changes the caller's own object and replaces any AppID the caller
            // set.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            // Each request type supplies its own ApiUrl, so the endpoint is chosen by the model
            // and not here. A non-success status is not turned into an error before the body is
            // read.
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            // The result's IsSucceed is not inspected here, so a business failure comes back as a
            // normal result object. Only a null deserialization throws.
            return JsonConvert.DeserializeObject<QueryAccountResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 结算申请(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<SettleApplyResult> SettleApply(SettleApplyRequest request)
        {
            // This uses the same pipeline as QueryAccount with different types. Any change to
            // signing or transport has to be repeated in every method of this class.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<SettleApplyResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 结算查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QuerySettleResult> QuerySettle(QuerySettleRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QuerySettleResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 提现申请(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<DefrayCommitResult> DefrayCommit(DefrayCommitRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<DefrayCommitResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 查询提现记录(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryDefrayRecordResult> QueryDefrayRecord(QueryDefrayRecordRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryDefrayRecordResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 提现地址信息录入(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<AddDefrayPayeeResult> AddDefrayPayee(AddDefrayPayeeRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<AddDefrayPayeeResult>(result) ?? throw new Exception("返回值解析异常");
        }


        /// <summary>
        /// 补贴充值(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<BalancePsResult> BalancePs(BalancePsRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<BalancePsResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 补贴充值结果查询(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryBalancePsResult> QueryBalancePs(QueryBalancePsRequest request)
        {
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryBalancePsResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 补贴转账下单(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<BatchTransferApplyResult> BatchTransferApply(BatchTransferApplyRequest request)
        {
            // The request accepts a list of details; AutoSyncSubsidyOrder always sends a list with
            // exactly one entry.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<BatchTransferApplyResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 补贴转账结果查询(invoke)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<QueryBatchTransferResult> QueryBatchTransfer(QueryBatchTransferRequest request)
        {
            // AutoSyncSubsidyOrder calls this twice with only OutTransferNo set, and the IsSucceed
            // of the first reply decides whether a transfer is submitted.
            request.AppID = options.AppID;
            request.Sign(options.PrivateKey);
            var response = await httpClient.PostAsync(request.ApiUrl, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"));
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<QueryBatchTransferResult>(result) ?? throw new Exception("返回值解析异常");
        }

        /// <summary>
        /// 自动同步补贴
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<QueryBatchTransferResult> AutoSyncSubsidyOrder(SubsidyPlaceOrderRequest request)
        {

            // Querying first means that a repeated call with the same OutTransferNo whose query
            // reports IsSucceed returns without submitting another transfer.
            var queryResult = await QueryBatchTransfer(new QueryBatchTransferRequest()
            {
                OutTransferNo = request.OutTransferNo,
            });
            // Example: the first call for OutTransferNo T1 gets IsSucceed false, so it submits and
            // then queries again. A later retry for T1, whose query now reports IsSucceed, returns
            // here and never reaches BatchTransferApply.
            if (queryResult.IsSucceed)
            {
                return queryResult;
            }
            // The apply result is discarded, so a rejected submission shows up only through the
            // follow-up query. If the apply reply deserializes to null, the exception propagates
            // and the second query never runs. No AppID is set here because BatchTransferApply
            // assigns it and signs.
            await BatchTransferApply(new BatchTransferApplyRequest()
            {
                MerchantNo = request.MerchantNo,
                NotifyUrl = request.NotifyUrl,
                Details = new List<BatchTransferApplyRequestDetail>()
                {
                    new BatchTransferApplyRequestDetail()
                    {
                        // The same OutTransferNo goes into this single detail and into both
                        // queries, which is what links the submission to its lookups.
                        OutTransferNo=request.OutTransferNo,
                        TransferAmount=request.TransferAmount,
                        PayeeMerchantNo=request.PayeeMerchantNo,
                        Remark=request.Remark,
                    }
                }
            });
            // The re-query runs immediately after submission with no delay or retry, so it reports
            // whatever state the remote side holds at that moment.
            queryResult = await QueryBatchTransfer(new QueryBatchTransferRequest()
            {
                OutTransferNo = request.OutTransferNo,
            });
            // Whichever branch runs, the caller receives a query result, never the apply result.
            return queryResult;
        }

    }
}
