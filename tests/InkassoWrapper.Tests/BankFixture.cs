using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace InkassoWrapper.Tests
{
    /// <summary>
    /// Starts the stand-in bank (stubs/InkassoBank, built with this project) on a free port of
    /// localhost for the tests of one collection, and stops it after them.
    /// </summary>
    public class BankFixture : IDisposable
    {
        public const string Username = "inkasso";
        public const string Password = "stand-in-password";
        public readonly string Url;
        private readonly Process bank;

        public BankFixture()
        {
            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // bank can bind that port itself.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = "https://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            DirectoryInfo output = new DirectoryInfo(AppContext.BaseDirectory);
            // From tests/InkassoWrapper.Tests/bin/Debug/<framework>, five Parent steps reach the
            // repository root, and the bank's dll is looked for under the same Debug/<framework>
            // pair.
            string dll = Path.Combine(output.Parent.Parent.Parent.Parent.Parent.FullName, "stubs", "InkassoBank", "bin", output.Parent.Name, output.Name, "InkassoBank.dll");
            bank = Process.Start(new ProcessStartInfo("dotnet") { ArgumentList = { dll, Url }, RedirectStandardOutput = true, UseShellExecute = false });
            string line;
            // A null line means the output ended, so the process quit before reporting that it was
            // listening.
            while ((line = bank.StandardOutput.ReadLine()) != null && !line.Contains("Now listening on"))
            {
            }
            if (line == null)
                throw new InvalidOperationException("The stand-in bank did not start: " + dll);
            // Draining the rest of the output in the background, unawaited, keeps the redirected
            // pipe from filling while the tests run.
            bank.StandardOutput.ReadToEndAsync();
        }

        /// <summary>
        /// The password parameter lets a test send a wrong password.
        /// </summary>
        public string Settings(string password = Password)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                Username, Password = password, BasicURL = Url + "/basic", IOBSURL = Url + "/iobs",
                OpenTimeout = "30", SendTimeout = "30", ReceiveTimeout = "30", CloseTimeout = "30", InactivityTimeout = "60"
            });
        }

        public void Dispose()
        {
            // Kill(true) also ends any child processes of the bank.
            bank.Kill(true);
            bank.WaitForExit();
        }
    }

    [CollectionDefinition("Bank")]
    public class BankCollection : ICollectionFixture<BankFixture>
    {
    }
}
