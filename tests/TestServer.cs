/*
 * Reloads the seed data before each test and opens the in-process server host once, on the first
 * Reset, at the configured base address.
 */
using System;
using System.Configuration;
using System.IO;
using Brisalin.LANLEVO.PRD.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 测试进程内的服务器替代程序：第一次使用时在回环端口上打开，每个测试前重新读入种子数据
    /// </summary>
    public static class TestServer
    {
        private static bool _opened;

        /// <summary>
        /// 以种子数据重置服务器（必要时先打开）
        /// </summary>
        public static void Reset()
        {
            ServerData.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SeedData.xml"));
            // The flag keeps the host open across tests, so later calls only reload the data.
            if (!_opened)
            {
                ServerHost.Open(ConfigurationManager.AppSettings["BaseAddress"]);
                _opened = true;
            }
        }
    }
}
