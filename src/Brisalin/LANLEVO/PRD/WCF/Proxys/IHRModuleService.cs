using System.Data;
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 人事模块服务契约
    /// </summary>
    [ServiceContract]
    public interface IHRModuleService
    {
        /// <summary>
        /// 默认工号为该工号的员工（F_PC_0402）
        /// </summary>
        [OperationContract]
        DataSet SearchHrStaffInfo(int userID);
    }
}
