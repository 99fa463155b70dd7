// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.ServiceModel;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 共通模块服务
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false, IncludeExceptionDetailInFaults = true)]
    public partial class CommonModuleService : ICommonModuleService
    {
        /// <summary>
        /// 业务日期：今天（不含时间）
        /// </summary>
        public DateTime GetAccountDate()
        {
            return DateTime.Today;
        }
    }
}
