/*
 * Gives callers channels to the common module service from one lazily created channel factory.
 */
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 共通模块服务代理
    /// </summary>
    public static class CommonModuleProxy
    {
        private static ChannelFactory<ICommonModuleService> _factory;

        /// <summary>
        /// 服务通道（终结点 CommonModuleService 见 App.config）
        /// </summary>
        public static ICommonModuleService Service
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new ChannelFactory<ICommonModuleService>("CommonModuleService");
                }
                // The factory reads the client endpoint named CommonModuleService from
                // configuration once; every read of Service then creates a new channel from it.
                return _factory.CreateChannel();
            }
        }
    }
}
