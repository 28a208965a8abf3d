using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance;
/// <summary>
/// Reply to a payout record query. Every field, amounts included, is read as a string, so the fee
/// and the amount in fen have to be parsed before any arithmetic is done on them.
/// </summary>
public class QueryDefrayRecordResult : BaseResult
{
   /// <summary>
   /// 商户订单号
   /// </summary>
   [JsonProperty("outTradeNo")]
   public string OutTradeNo { get; set; } = string.Empty;

   /// <summary>
   /// 代付单号
   /// </summary>
   [JsonProperty("defrayNo")]
   public string DefrayNo { get; set; } = string.Empty;

   /// <summary>
   /// 商户编号
   /// </summary>
   [JsonProperty("merchantNo")]
   public string MerchantNo { get; set; } = string.Empty;

   /// <summary>
   /// 代付金额（单位：（分））
   /// </summary>
   [JsonProperty("tradeAmount")]
   public string TradeAmount { get; set; } = string.Empty;

   /// <summary>
   /// 代付手续费
   /// </summary>
   [JsonProperty("tradeFee")]
   public string TradeFee { get; set; } = string.Empty;

   /// <summary>
   /// 代付状态：PROCESS 处理中，AUDIT 审核中，SUCCESS 成功，FAIL 失败，WAIT 等待处理
   /// </summary>
   [JsonProperty("tradeStatus")]
   public string TradeStatus { get; set; } = string.Empty;

   /// <summary>
   /// 支付完成时间
   /// </summary>
   [JsonProperty("payFinishTime")]
   public string PayFinishTime { get; set; } = string.Empty;
}
