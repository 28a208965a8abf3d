using Newtonsoft.Json;
using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 查询商户进件微信支付宝配置信息响应
    /// </summary>
    public class QueryWxAliMchInfoResult : BaseResult
    {
        /// <summary>
        /// 商户号
        /// </summary>
        /// <remarks>
        /// 商户在悠易支付系统的唯一身份标识，商户开户成功后由悠易系统生成。长度最大32字节
        /// </remarks>
        [JsonProperty("merchantNo")]
        public string MerchantNo { get; set; } = string.Empty;

        /// <summary>
        /// 支付宝特约商户ID
        /// </summary>
        /// <remarks>
        /// 支付宝进件必填，由悠易支付进行返回，商户使用接口时需传入此参数
        /// </remarks>
        [JsonProperty("alipaySubMchId")]
        public string AlipaySubMchId { get; set; } = string.Empty;

        /// <summary>
        /// 支付宝商户名称
        /// </summary>
        /// <remarks>
        /// 支付宝进件必填
        /// </remarks>
        [JsonProperty("alipaySubMchName")]
        public string AlipaySubMchName { get; set; } = string.Empty;

        /// <summary>
        /// 微信特约商户ID
        /// </summary>
        /// <remarks>
        /// 微信进件通过必填，由悠易支付进行返回，商户使用接口时需传入此参数
        /// </remarks>
        [JsonProperty("wxSubMchId")]
        public string WxSubMchId { get; set; } = string.Empty;

        /// <summary>
        /// 微信商户名称
        /// </summary>
        /// <remarks>
        /// 微信进件通过必填
        /// </remarks>
        [JsonProperty("wxSubMchName")]
        public string WxSubMchName { get; set; } = string.Empty;
    }
}
