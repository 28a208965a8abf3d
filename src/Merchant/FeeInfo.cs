using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace QuasaRio.BraraRia.Models.Merchant
{
    /// <summary>
    /// 费率信息列表 [必填] 子对象
    /// </summary>
    public class FeeInfo
    {
        /// <summary>
        /// 费率编码 [必填] 
        /// </summary>
        [Required]
        [JsonProperty("feeCode")]
        public string FeeCode { get; set; }

        /// <summary>
        /// 费率类型 [必填] 01-扣率 02-定额
        /// </summary>
        [Required]
        [JsonProperty("feeType")]
        public string FeeType { get; set; }

        /// <summary>
        /// 扣率值 [必填] 8位
        /// 扣率类型时，填万10000点费率对应的数值，比如0.2%，万分仑表示20，则填20即可。
        /// </summary>
        [Required,StringLength(8)]
        [JsonProperty("feeRate")]
        public string FeeRate { get; set; }

        /// <summary>
        /// 定额费率 [必填] 
        /// 定额类型时，实际交易金额自动折算成元后为计算单位，费率以元为单位。
        /// </summary>
        [Required]
        [JsonProperty("feeFixed")]
        public int FeeFixed { get; set; }

        /// <summary>
        /// 费率支付方式 [必填] 1-转付 0-直收 1位
        /// </summary>
        [Required,StringLength(1)]
        [JsonProperty("feePayType")]
        public string FeePayType { get; set; }

        /// <summary>
        /// 费率产生方的编号 [可选] 若为代理商，填写代理商代码  32位
        /// </summary>
        [StringLength(32)]
        [JsonProperty("feePayRoleNo")]
        public string FeePayRoleNo { get; set; }

        /// <summary>
        /// 收费主体 [可选] 若为代理商，填02 10位
        /// </summary>
        [StringLength(10)]
        [JsonProperty("feePayRoleType")]
        public string FeePayRoleType { get; set; }

        /// <summary>
        /// 费率封顶值 [可选] 最高扣除比例，填写单笔最高收费金额，单位为分。
        /// </summary>
        [JsonProperty("topFee")]
        public int? TopFee { get; set; }

        /// <summary>
        /// 费率生效日期 [必填] 10位，格式yyyy-MM-dd
        /// </summary>
        [Required,StringLength(10)]
        [JsonProperty("startDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// 费率失效日期 [必填] 10位，格式yyyy-MM-dd
        /// </summary>
        [Required,StringLength(10)]
        [JsonProperty("endDate")]
        public string EndDate { get; set; }
    }
}
