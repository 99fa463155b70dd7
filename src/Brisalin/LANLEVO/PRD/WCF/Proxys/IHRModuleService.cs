using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 人事模块服务契约
    /// </summary>
    [ServiceContract]
    public interface IHRModuleService
    {
    }
}
