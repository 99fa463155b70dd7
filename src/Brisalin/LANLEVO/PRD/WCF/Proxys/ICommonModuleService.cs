using System;
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 共通模块服务契约
    /// </summary>
    [ServiceContract]
    public interface ICommonModuleService
    {
        /// <summary>
        /// 取得业务日期（不含时间）
        /// </summary>
        [OperationContract]
        DateTime GetAccountDate();
    }
}
