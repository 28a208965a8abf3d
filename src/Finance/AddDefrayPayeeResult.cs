using QuasaRio.BraraRia.Models.BaseModels;

namespace QuasaRio.BraraRia.Models.Finance
{
    /// <summary>
    /// 代付收款账户新增响应
    /// </summary>
    /// <remarks>
    /// 代付收款账户新增返回参数
    /// </remarks>
    public class AddDefrayPayeeResult : BaseResult
    {

    }
}
