// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Reflection;
using System.ServiceModel;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// PC模块服务（通用请求）：NameSpace/Name 的请求由 Requests.{NameSpace}.{Name}(ClientRequestEntity) 处理
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false, IncludeExceptionDetailInFaults = true)]
    public partial class PCModuleServiceNew : IPCModuleServiceNew
    {
        /// <summary>
        /// 处理通用请求
        /// </summary>
        public ServiceResultEntity HandleRequest(ClientRequestEntity cre)
        {
            Type type = typeof(PCModuleServiceNew).Assembly.GetType(typeof(PCModuleServiceNew).Namespace + ".Requests." + cre.NameSpace);
            MethodInfo method = type == null ? null : type.GetMethod(cre.Name, BindingFlags.Public | BindingFlags.Static);
            if (method == null)
            {
                return ServerData.Error("未知的请求：" + cre.NameSpace + "/" + cre.Name);
            }
            lock (ServerData.Db)
            {
                Requests.FPC1204.CarryOverIfDue();
                try
                {
                    return (ServiceResultEntity)method.Invoke(null, new object[] { cre });
                }
                catch (TargetInvocationException ex)
                {
                    throw new FaultException(ex.InnerException.Message);
                }
            }
        }
    }
}
