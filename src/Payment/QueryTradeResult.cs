using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Payment
{
    /// <summary>
    /// 交易查询返回
    /// </summary>
    public class QueryTradeResult : BaseResult
    {
        /// <summary>
        /// 商家交易订单号，商家生成的唯一订单号
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("outTradeNo")]
        public string OutTradeNo { get; set; } = string.Empty;

        /// <summary>
        /// 友益交易单号，友益平台的交易单号
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("tradeNo")]
        public string TradeNo { get; set; } = string.Empty;

        /// <summary>
        /// 友益商户编号
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 交易主题
        /// </summary>
        [MaxLength(255)]
        [JsonProperty("tradeSubject")]
        public string TradeSubject { get; set; } = string.Empty;

        /// <summary>
        /// 交易金额，单位为：分。
        /// </summary>
        [MaxLength(20)]
        [JsonProperty("tradeAmount")]
        public string TradeAmount { get; set; } = string.Empty;

        /// <summary>
        /// 交易手续费。发生交易后计算
        /// </summary>
        [MaxLength(20)]
        [JsonProperty("tradeFee")]
        public string TradeFee { get; set; } = string.Empty;

        /// <summary>
        /// 支付品牌
        /// WECHAT:微信
        /// ALIPAY:支付宝
        /// UNIONPAY:银联
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("payBrand")]
        public string PayBrand { get; set; } = string.Empty;

        /// <summary>
        /// 支付方式
        /// 门店交易：
        /// WECHAT:微信
        /// ALIPAY:支付宝
        /// JSAPI交易：
        /// WECHAT_JSAPI:微信公众号支付
        /// YS_JSAPI:云闪付
        /// 扫码交易：
        /// NATIVE_WX:微信扫码
        /// NATIVE_ALIPAY:支付宝扫码
        /// NATIVE_YS:云闪付扫码
        /// H5交易：
        /// H5_WX:微信H5支付
        /// H5_ALIPAY:支付宝H5支付
        /// H5_YS:云闪付H5支付
        /// 聚合码交易：
        /// AGGREGATE_CODE:聚合收款码支付
        /// 
        /// 支付品牌与支付方式对应关系：
        /// WECHAT支付品牌：WECHAT、WECHAT_JSAPI、NATIVE_WX、H5_WX
        /// ALIPAY支付品牌：ALIPAY、NATIVE_ALIPAY、H5_ALIPAY
        /// UNIONPAY支付品牌：YS_JSAPI、NATIVE_YS、H5_YS
        /// AGGREGATE：AGGREGATE_CODE
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("payProduct")]
        public string PayProduct { get; set; } = string.Empty;

        /// <summary>
        /// 支付状态
        /// INIT:订单已创建待支付
        /// PAYING:支付中
        /// SUCCESS:交易成功
        /// FAIL:交易失败
        /// CLOSED:订单已关闭
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("tradeStatus")]
        public string TradeStatus { get; set; } = string.Empty;

        /// <summary>
        /// 支付完成时间 yyyyMMddHHmmss
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("payFinishTime")]
        public string PayFinishTime { get; set; } = string.Empty;

        /// <summary>
        /// 设备终端号
        /// </summary>
        [MaxLength(32)]
        [JsonProperty("terminalNo")]
        public string TerminalNo { get; set; } = string.Empty;
    }
}
