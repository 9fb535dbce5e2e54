using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

namespace FaturaService.Tests
{
    /// <summary>
    /// Starts the stand-ins from stubs/ for the whole test run and stops them after it.
    /// </summary>
    [TestClass]
    public class StandIns
    {
        static Process sqlServer;

        [AssemblyInitialize]
        public static void Start(TestContext context)
        {
            sqlServer = Run("SqlServer.exe schema.sql seed.sql", 1433);
        }

        [AssemblyCleanup]
        public static void Stop()
        {
            sqlServer.Kill();
        }

        static Process Run(string arguments, int port)
        {
            Process process = Process.Start(new ProcessStartInfo("mono", arguments) { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            for (int i = 0; i < 300 && !process.HasExited; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return process;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new Exception("mono " + arguments + " did not start listening on port " + port + ".");
        }
    }
}
