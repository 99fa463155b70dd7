using System.Data;
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统模块服务契约
    /// </summary>
    [ServiceContract]
    public interface ISystemModuleService
    {
        /// <summary>
        /// 工号的工种（F_PC_0402）
        /// </summary>
        [OperationContract]
        DataSet GetJobByUserId(int userID);
    }
}
