using System.Data;
using System.ServiceModel;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// PC模块服务契约
    /// </summary>
    [ServiceContract]
    public interface IPCModuleService
    {
        /// <summary>
        /// 成型线变产查询
        /// </summary>
        [OperationContract]
        DataSet GetLineChange(GetLineChangeEntity entity);
    }
}
