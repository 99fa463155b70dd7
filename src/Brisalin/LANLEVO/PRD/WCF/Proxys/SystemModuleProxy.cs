/*
 * Gives callers channels to the system module service from one lazily created channel factory.
 */
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统模块服务代理
    /// </summary>
    public static class SystemModuleProxy
    {
        private static ChannelFactory<ISystemModuleService> _factory;

        /// <summary>
        /// 服务通道（终结点 SystemModuleService 见 App.config）
        /// </summary>
        public static ISystemModuleService Service
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new ChannelFactory<ISystemModuleService>("SystemModuleService");
                }
                // The factory reads the SystemModuleService endpoint from configuration once;
                // every read of Service then creates a new channel from it.
                return _factory.CreateChannel();
            }
        }
    }
}
