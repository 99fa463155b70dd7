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
    }
}
