/*
 * Gives callers channels to the PC module service from one lazily created channel factory.
 */
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// PC模块（旧接口）服务代理
    /// </summary>
    public static class PCModuleProxy
    {
        private static ChannelFactory<IPCModuleService> _factory;

        /// <summary>
        /// 服务通道（终结点 PCModuleService 见 App.config）
        /// </summary>
        public static IPCModuleService Service
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new ChannelFactory<IPCModuleService>("PCModuleService");
                }
                // The factory reads the PCModuleService endpoint from configuration once; every
                // read of Service then creates a new channel from it.
                return _factory.CreateChannel();
            }
        }
    }
}
