/*
 * Checks the program's installer from two sides. First, installutil run under mono, both
 * installing and with /u uninstalling, must delete two files written beside SearchTool.exe.
 * Second, the before-uninstall step must end a running process named SearchTool.
 */
using System.Collections;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace SearchTool.Tests
{
    public class InstallerTests
    {
        /// <summary>
        /// Subclass that exposes the protected OnBeforeUninstall, so it can be called with an empty
        /// state table.
        /// </summary>
        private class UninstallingInstaller : Installer1
        {
            public void BeforeUninstall()
            {
                OnBeforeUninstall(new Hashtable());
            }
        }

        private static string[] LeftFiles()
        {
            string[] files = { Path.Combine(TestEnvironment.Folder, "IPDeviceManage.dll.log"), Path.Combine(TestEnvironment.Folder, "IPDevices.xml") };
            foreach (string f in files) File.WriteAllText(f, "left");
            return files;
        }

        [Theory]
        [InlineData("")]
        [InlineData("/u")]
        public void InstallUtilDeletesTheFilesBesideTheProgram(string option)
        {
            string[] files = LeftFiles();
            var installUtil = Process.Start(new ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe " + option + " SearchTool.exe") { WorkingDirectory = TestEnvironment.Folder, UseShellExecute = false });
            installUtil.WaitForExit();
            Assert.DoesNotContain(files, File.Exists);
        }

        [Fact]
        public void UninstallClosesARunningSearchTool()
        {
            string program = Path.Combine(Path.GetTempPath(), "SearchTool");
            // A copy of sleep named SearchTool runs for 30 seconds unless ended, so
            // WaitForExit(5000) is true only if the uninstall step stopped it.
            File.Copy("/bin/sleep", program, true);
            using (Process running = Process.Start(program, "30"))
            {
                new UninstallingInstaller().BeforeUninstall();
                Assert.True(running.WaitForExit(5000));
            }
        }
    }
}
