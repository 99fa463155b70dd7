using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统模块服务契约
    /// </summary>
    [ServiceContract]
    public interface ISystemModuleService
    {
    }
}
