// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 各服务契约的宿主
    /// </summary>
    public static class ServerHost
    {
        /// <summary>
        /// 在 {baseAddress}{契约名去掉I} 上打开各服务（还没有操作的契约不打开）
        /// </summary>
        public static List<ServiceHost> Open(string baseAddress)
        {
            Type[][] services =
            {
                new[] { typeof(PCModuleService), typeof(IPCModuleService) },
                new[] { typeof(PCModuleServiceNew), typeof(IPCModuleServiceNew) },
                new[] { typeof(CommonModuleService), typeof(ICommonModuleService) },
                new[] { typeof(SystemModuleService), typeof(ISystemModuleService) },
                new[] { typeof(HRModuleService), typeof(IHRModuleService) },
            };
            return services.Where(s => s[1].GetMethods().Length > 0).Select(s => Open(s[0], s[1], baseAddress)).ToList();
        }

        private static ServiceHost Open(Type service, Type contract, string baseAddress)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            ServiceHost host = new ServiceHost(service, new Uri(baseAddress + contract.Name.Substring(1)));
            host.AddServiceEndpoint(contract, binding, "");
            host.Open();
            return host;
        }
    }
}
