/*
 * Gives each test a fresh copy of MynaToolDB.accdb in its own temp folder and points DbAccess at
 * it. It then loads ControlInfo and starts a PortalServer that reads portal.json, on a free
 * loopback port. Dispose stops that server. Parallel runs are turned off because DbAccess,
 * ControlInfo and Utility hold static state that every test changes.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using StaticClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MynaTool.Tests
{
    /// <summary>
    /// テストごとに空のデータベースの複製と、portal.json を読んだポータルのスタンドインを用意する
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        /// <summary>
        /// The folder of the test assembly, from which the database, portal.json, TestUser.pfx and
        /// ToolUpdater.exe are read.
        /// </summary>
        internal static readonly string TestDir = Path.GetDirectoryName(typeof(TestBase).Assembly.Location);
        protected readonly string WorkDir = Path.Combine(Path.GetTempPath(), "MynaToolTest" + Guid.NewGuid().ToString("N"));
        protected readonly string PortalUrl;
        private readonly PortalServer.Server portal;

        protected TestBase()
        {
            Directory.CreateDirectory(WorkDir);
            File.Copy(Path.Combine(TestDir, "MynaToolDB.accdb"), Path.Combine(WorkDir, "MynaToolDB.accdb"));
            DbAccess.DataBaseDIR = WorkDir;
            Utility.CheckZenkaku = null;
            ControlInfo.LoadControlInfo();

            int port = FreePort();
            PortalUrl = "http://127.0.0.1:" + port + "/";
            portal = new PortalServer.Server(port, Path.Combine(TestDir, "portal.json"));
            portal.Start();
        }

        /// <summary>
        /// Binding port 0 lets the system choose a free loopback port, which is read and then
        /// released for the caller to use.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        protected static X509Certificate2 TestCertificate()
        {
            // Loads the test user's certificate from the test folder with its password, as
            // exportable.
            return new X509Certificate2(Path.Combine(TestDir, "TestUser.pfx"), "test", X509KeyStorageFlags.Exportable);
        }

        /// <summary>
        /// portal.json の事業者と利用者でサインインしたクライアント
        /// </summary>
        protected MynaAPI.AccessApplication SignedIn()
        {
            // Either sign-in step failing to give 0 fails the calling test at once.
            MynaAPI.AccessApplication acc = new MynaAPI.AccessApplication(PortalUrl) { Certificate = TestCertificate() };
            Assert.Equal(0, acc.AuthenticateProvider("P0001", "provider-pass"));
            Assert.Equal(0, acc.AuthenticateUserCERT(acc.AuthAccessKey, "P0001", "0312345678", "taro@example.jp", "SYS0001"));
            return acc;
        }

        public void Dispose()
        {
            portal.Stop();
        }
    }
}
