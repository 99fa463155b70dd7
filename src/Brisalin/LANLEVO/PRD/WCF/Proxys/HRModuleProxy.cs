/*
 * Gives callers channels to the HR module service from one lazily created channel factory.
 */
using System.ServiceModel;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 人事模块服务代理
    /// </summary>
    public static class HRModuleProxy
    {
        private static ChannelFactory<IHRModuleService> _factory;

        /// <summary>
        /// 服务通道（终结点 HRModuleService 见 App.config）
        /// </summary>
        public static IHRModuleService Service
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new ChannelFactory<IHRModuleService>("HRModuleService");
                }
                // The factory reads the HRModuleService endpoint from configuration once; every
                // read of Service then creates a new channel from it.
                return _factory.CreateChannel();
            }
        }
    }
}
