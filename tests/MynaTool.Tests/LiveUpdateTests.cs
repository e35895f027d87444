using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using StaticClass;
using Xunit;

namespace MynaTool.Tests
{
    public class LiveUpdateTests
    {
        [Fact]
        public void ExistsAndExecute_CopyThePackageIntoTheToolFolder()
        {
            string work = Path.Combine(Path.GetTempPath(), "MynaToolUpdate" + Guid.NewGuid().ToString("N"));
            string package = Path.Combine(work, "package");
            // 更新されるのは実行ファイルのフォルダ（テストではテストランナーのフォルダ）
            string updated = Path.Combine(Application.StartupPath, "MynaToolUpdateTest" + Guid.NewGuid().ToString("N") + ".txt");
            Directory.CreateDirectory(package);
            // The updater comes from the test output folder. The marker carries the name it should
            // have after the update, and the new version as its text.
            File.Copy(Path.Combine(TestBase.TestDir, "ToolUpdater.exe"), Path.Combine(package, "ToolUpdater.exe"));
            File.WriteAllText(Path.Combine(package, Path.GetFileName(updated)), "1.1.0");

            int port = TestBase.FreePort();
            UpdateServer.Server server = new UpdateServer.Server(port, "1.1.0", package);
            server.Start();
            string current = Directory.GetCurrentDirectory();
            try
            {
                string url = "http://127.0.0.1:" + port + "/";
                Assert.Equal("", LiveUpdate.Exists(url, "1.1.0", "1"));
                Assert.Equal("Network Error", LiveUpdate.Exists("http://127.0.0.1:" + TestBase.FreePort() + "/", "1.0.0", "1"));
                string download = LiveUpdate.Exists(url, "1.0.0", "1");
                Assert.StartsWith(url + "MynaTool_1.1.0.zip?", download);

                // The current directory is process-wide, so it is switched to the work folder only
                // around Execute and put back in finally.
                Directory.SetCurrentDirectory(work);
                LiveUpdate.Execute(download);
                // The copy is done by the updater that Execute starts, so the test polls up to 100
                // times at 100 ms, about ten seconds.
                for (int i = 0; i < 100 && !File.Exists(updated); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal("1.1.0", File.ReadAllText(updated));
            }
            finally
            {
                Directory.SetCurrentDirectory(current);
                server.Stop();
                File.Delete(updated);
            }
        }
    }
}
