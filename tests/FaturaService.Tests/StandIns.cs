using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Diagnostics;

namespace FaturaService.Tests
{
    /// <summary>
    /// Starts the stand-ins from stubs/ for the whole test run and stops them after it.
    /// </summary>
    [TestClass]
    public class StandIns
    {
        static Process sqlServer;
        static Process transferService;

        /// <summary>
        /// The helpers and their SQL Server connection, made as Fatura.SaveInvoice makes them.
        /// </summary>
        public static FaturaYonetimServis Servis()
        {
            return new FaturaYonetimServis(".", "MikroDB_V15_001", "sa", "<db-password>", true);
        }

        [AssemblyInitialize]
        public static void Start(TestContext context)
        {
            sqlServer = Run("SqlServer.exe schema.sql seed.sql");
            // The services' user name and password that App.config gives Fatura.
            transferService = Run("TransferService.exe test-user test-password");
        }

        [AssemblyCleanup]
        public static void Stop()
        {
            sqlServer.Kill();
            transferService.Kill();
        }

        static Process Run(string arguments)
        {
            Process process = Process.Start(new ProcessStartInfo("mono", arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            // Each stand-in writes one line once it listens, and none if it can't start.
            if (process.StandardOutput.ReadLine() == null)
                throw new Exception("mono " + arguments + " did not start");
            return process;
        }
    }
}
