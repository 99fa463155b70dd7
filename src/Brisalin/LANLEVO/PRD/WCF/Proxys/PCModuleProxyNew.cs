/*
 * Gives callers channels to the general-request PC module service from one lazily created channel
 * factory.
 */
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// PC模块（通用请求）服务代理
    /// </summary>
    public static class PCModuleProxyNew
    {
        private static ChannelFactory<IPCModuleServiceNew> _factory;

        /// <summary>
        /// 服务通道（终结点 PCModuleServiceNew 见 App.config）
        /// </summary>
        public static IPCModuleServiceNew Service
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new ChannelFactory<IPCModuleServiceNew>("PCModuleServiceNew");
                }
                // The factory reads the PCModuleServiceNew endpoint from configuration once; every
                // read of Service then creates a new channel from it.
                return _factory.CreateChannel();
            }
        }
    }
}
