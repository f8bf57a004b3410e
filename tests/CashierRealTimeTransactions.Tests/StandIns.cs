using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CashierRealTimeTransactions.Tests
{
    /// <summary>Starts stubs/SqlServer and stubs/RemoteCrm on the tests' ports (App.config of the tests), in a temporary data folder.</summary>
    public class StandIns : IDisposable
    {
        /// <summary>
        /// These ports must match the connection settings in the tests' App.config.
        /// </summary>
        public const int SqlPort = 14330, CrmPort = 18090;
        private readonly string _data = Path.Combine(Path.GetTempPath(), "cashier-tests-" + Guid.NewGuid().ToString("N"));
        private Process _sql, _crm;

        public StandIns()
        {
            _sql = Start("SqlServer", SqlPort, Path.Combine(_data, "sql"));
            StartCrm();
        }

        /// <summary>
        /// Public so a test can stop the CRM and start it again on the same folder, keeping
        /// contacts already saved.
        /// </summary>
        public void StartCrm()
        {
            _crm = Start("RemoteCrm", CrmPort, Path.Combine(_data, "crm"));
        }

        public void StopCrm()
        {
            Stop(_crm);
        }

        /// <summary>The contact that the CRM stand-in holds for a member, or null.</summary>
        public string CrmContact(string memberId)
        {
            string file = Path.Combine(_data, "crm", memberId + ".json");
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        private static Process Start(string name, int port, string data)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The build configuration is the folder above the output folder, such as "Debug" for
            // bin/Debug/<framework>/, and is reused to find the stub's build.
            string configuration = new DirectoryInfo(dir).Parent.Name;
            while (!File.Exists(Path.Combine(dir, "CashierRealTimeTransactions.sln")))
                dir = Path.GetDirectoryName(dir);
            string dll = Path.Combine(dir, "stubs", name, "bin", configuration, "net10.0", name + ".dll");
            Process process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " \"" + data + "\"") { UseShellExecute = false });
            // Tries up to 100 times, 100 ms apart, about 10 seconds in all, until the port accepts
            // a TCP connection.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return process;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException(name + " did not start");
        }

        private static void Stop(Process process)
        {
            if (!process.HasExited) process.Kill();
            // Waiting for exit frees the port before StartCrm starts a new process on it.
            process.WaitForExit();
        }

        public void Dispose()
        {
            Stop(_sql);
            Stop(_crm);
            Directory.Delete(_data, true);
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
