// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System.ServiceModel;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 人事模块服务
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false, IncludeExceptionDetailInFaults = true)]
    public partial class HRModuleService : IHRModuleService
    {
    }
}
