/*
 * Exposes the PC module's toolbar background image through one resource manager created for the
 * class.
 */
using System.Drawing;
using System.Resources;

namespace Brisalin.LANLEVO.PRD.Client.PCModule.Properties
{
    /// <summary>
    /// PC模块的资源
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager _resourceManager = new ResourceManager(typeof(Resources));

        /// <summary>
        /// 工具栏的背景图片
        /// </summary>
        internal static Bitmap functionbackground
        {
            // A missing resource gives null, and the cast passes the null through.
            get { return (Bitmap)_resourceManager.GetObject("functionbackground"); }
        }
    }
}
