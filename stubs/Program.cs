// 服务器的替代程序（stand-in）：代替产品的 WCF 服务器。
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace Brisalin.LANLEVO.PRD.Server
{
    /// <summary>
    /// 服务器替代程序的入口
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 读入种子数据，在 App.config 的地址上提供服务，直到进程结束
        /// </summary>
        public static void Main()
        {
            ServerData.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SeedData.xml"));
            string baseAddress = ConfigurationManager.AppSettings["BaseAddress"];
            ServerHost.Open(baseAddress);
            Console.WriteLine("LANLEVO PRD 服务器替代程序已启动：" + baseAddress);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
