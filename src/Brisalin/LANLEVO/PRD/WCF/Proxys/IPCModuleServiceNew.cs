using System.Data;
using System.ServiceModel;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// PC模块服务契约（通用请求）
    /// </summary>
    [ServiceContract]
    public interface IPCModuleServiceNew
    {
        /// <summary>
        /// 处理通用请求
        /// </summary>
        [OperationContract]
        ServiceResultEntity HandleRequest(ClientRequestEntity cre);

        /// <summary>
        /// 保存工号的员工关联（F_PC_0602）
        /// </summary>
        [OperationContract]
        ServiceResultEntity SetFPC0602Data(int userID, DataSet ds);

        /// <summary>
        /// 工号的工种（F_PC_0602）
        /// </summary>
        [OperationContract]
        ServiceResultEntity GetJobByUserId(int userID);

        /// <summary>
        /// 工号的员工关联（F_PC_0602）
        /// </summary>
        [OperationContract]
        ServiceResultEntity GetFPC0601SNData(int userID);
    }
}
