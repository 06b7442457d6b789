/*
 * Builds a three-camera network, logs every camera in, then drives the backup, restore, firmware
 * and MCU dialogs. Helpers write temporary files or a zipped firmware.xml package into fresh
 * folders. Private fields and click handlers are reached by reflection, so buttons are run without
 * looking up controls. UpgradeFirmware follows the chain of windows from the firmware form to the
 * camera list and then the upgrade window, answering each by its type. Results are read back
 * through CameraInfoService or straight from IPDevices.xml.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using SearchTool.common;
using SearchTool.db;
using SearchTool.model;
using SearchTool.Resources.ui;
using SearchTool.ui;
using Xunit;

namespace SearchTool.Tests
{
    /// <summary>
    /// Configuration backup and restore, firmware and MCU upgrades against the device library
    /// stand-in: cameras 1 and 2 of model M1, camera 3 of model M2, all logged in.
    /// </summary>
    public class UpgradeTests
    {
        /// <summary>
        /// {0} is the camera number, used in the mac, the last digit of the address and the name,
        /// and {1} is the model digit. Format(Camera, 3, 2) gives mac 03, name Cam3 and model M2.
        /// </summary>
        const string Camera = @"<camera mac=""0{0}"" ip=""127.0.0.1{0}"" name=""Cam{0}"" model=""M{1}"" firmware=""2.3.101"" mcu=""1.0""><account user=""admin"" pwd=""admin""/></camera>";

        static void Start(string firstFirmware = "2.3.101")
        {
            // Replace runs on camera 1's formatted text only, so Start("2") changes the firmware
            // of camera 1 alone.
            TestEnvironment.Start("<network>" + string.Format(Camera, 1, 1).Replace("2.3.101", firstFirmware) + string.Format(Camera, 2, 1) + string.Format(Camera, 3, 2) + "</network>");
            new CamerControlService().GetCamerTypeMessage();
            // Every camera is logged in with admin/admin on ports 80 and 554.
            for (int id = 1; id <= 3; id++) new GetUserInfoService().SetUserPassword(id, "127.0.0.1" + id, "admin", "admin", 80, 554, "yes", false);
        }

        /// <summary>
        /// First throws if group 1 has no camera with that id.
        /// </summary>
        static CameraListMess Cam(int id) { return new CameraInfoService().getCameraInfoByGroupId(1).First(c => c.Id == id); }

        static string Mcu(int id)
        {
            var state = new XmlDocument();
            state.Load(Path.Combine(TestEnvironment.Folder, "IPDevices.xml"));
            // Reads the mcu attribute of the camera element with that id directly from the state
            // file.
            return state.SelectSingleNode("//camera[@id='" + id + "']/@mcu").Value;
        }

        static string Temp(string name, string text)
        {
            // Each call uses its own random folder, so files with equal names never collide.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), text);
            return Path.Combine(dir, name);
        }

        static string Package(string version)
        {
            string xml = Temp("firmware.xml", "<xml><model>M1</model><version>" + version + "</version></xml>");
            // The zip holds only firmware.xml and is written next to its folder. Its model M1
            // matches cameras 1 and 2 only.
            ZipFile.CreateFromDirectory(Path.GetDirectoryName(xml), Path.GetDirectoryName(xml) + ".zip");
            return Path.GetDirectoryName(xml) + ".zip";
        }

        static T Field<T>(object form, string name) { return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }

        /// <summary>
        /// The handler is called with a null sender and empty EventArgs, so it must take exactly
        /// these two parameters.
        /// </summary>
        static void Run(object form, string handler) { form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }); }

        /// <summary>
        /// Formatting is applied only when arguments are given, so texts containing braces pass
        /// through unchanged.
        /// </summary>
        static string L(string key, params object[] args) { return args.Length == 0 ? CommonSet.GetLangageValue(key) : string.Format(CommonSet.GetLangageValue(key), args); }

        [Fact]
        public void BackupWritesTheCameraConfigurationIntoTheFolder()
        {
            Start();
            // The folder already holds a camera2.cfg of 5000 '#' characters, so the assertions
            // below show that the download replaces the file instead of appending to it. A
            // separator is appended because the file names are joined by concatenation.
            string folder = Path.GetDirectoryName(Temp("camera2.cfg", new string('#', 5000))) + Path.DirectorySeparatorChar;
            Assert.Equal(0, new ConfigAndFirmwareService().downloadConfigFile(2, folder));
            Assert.Contains("<name>Cam2</name>", File.ReadAllText(folder + "camera2.cfg"));
            Assert.DoesNotContain("#", File.ReadAllText(folder + "camera2.cfg"));
            // Id 9 is not in the network, so the download returns a non-zero result.
            Assert.NotEqual(0, new ConfigAndFirmwareService().downloadConfigFile(9, folder));
        }

        [Fact]
        public void RestoreLoadsAnEditedFileIntoTwoCamerasAndFailsANonConfigurationFile()
        {
            Start();
            string folder = Path.GetDirectoryName(Temp("x", "")) + Path.DirectorySeparatorChar;
            new ConfigAndFirmwareService().downloadConfigFile(1, folder);
            string edited = Temp("edited.cfg", File.ReadAllText(folder + "camera1.cfg").Replace("Cam1", "Hall"));
            // Entries for both ids are put into CommonSet.cameraTable before the restore dialog
            // runs for "1,2".
            CommonSet.cameraTable["1"] = 1;
            CommonSet.cameraTable["2"] = 2;
            // The answer does nothing, so only message boxes are closed, and their texts are
            // returned.
            Func<string, List<string>> restore = file => TestEnvironment.Answering(() => new UpdateConfigLoading { CamerId = "1,2", Path = file }.ShowDialog(), f => { });

            Assert.Equal(new[] { L("AM_2039") + L("AM_2082") }, restore(edited));
            Assert.Equal("Hall", Cam(1).Name);
            Assert.Equal("Hall", Cam(2).Name);
            // A file that is not a configuration gives one message, which is expected to name both
            // cameras.
            string failed = restore(Temp("other.xml", "<xml><name>X</name></xml>")).Single();
            Assert.Contains("Number 1: " + L("AM_2038"), failed);
            Assert.Contains("Number 2: " + L("AM_2038"), failed);
            Assert.Equal("Hall", Cam(1).Name);
            Assert.Equal(new[] { L("AM_2038") }, TestEnvironment.Answering(() => new UpdateConfigLoading { CamerId = "9", Path = edited }.ShowDialog(), f => { }));
        }

        /// <summary>
        /// Opens the firmware dialog with the package and answers its windows: the camera list
        /// with listAnswer, the upgrade window and the windows it opens with processAnswer, or by
        /// starting the upgrade of all and closing when done.
        /// </summary>
        static InformationProcess UpgradeFirmware(string package, Action<Form> listAnswer, Action<Form> processAnswer = null)
        {
            // process stays null when no upgrade window opens, as in the cancel test.
            InformationProcess process = null;
            var form = new UpdateFirmwareForm1("1,2,3");
            // The package path is written into the private text box before the dialog is shown.
            Field<TextBox>(form, "textBox1").Text = package;
            TestEnvironment.Answering(() => form.ShowDialog(), f =>
            {
                // Nothing else is pressed in the firmware form, so it is closed once its handler
                // returns.
                if (f is UpdateFirmwareForm1) { Run(f, "btnUpgrade_Click"); f.Close(); }
                else if (f is UpdataCameraListForm) listAnswer(f);
                else if (processAnswer != null) { process = f as InformationProcess ?? process; processAnswer(f); }
                else if ((process = f as InformationProcess) != null)
                {
                    Field<CheckBox>(f, "checkBox1").Checked = true;
                    Run(f, "btnUpdate_Click");
                    // Closes once the upgrade thread has ended (it shows the select-all box again).
                    ThreadPool.QueueUserWorkItem(_ => { while (!Field<CheckBox>(f, "checkBox1").Visible) Thread.Sleep(100); f.BeginInvoke((MethodInvoker)f.Close); });
                }
            });
            return process;
        }

        [Fact]
        public void FirmwarePackageUpgradesTheLoggedInCamerasOfItsModel()
        {
            // A version too short to compare leaves the camera listed, as are those after it.
            Start("2");
            // The upgrade thread may touch no window itself.
            Control.CheckForIllegalCrossThreadCalls = true;
            // finally restores the static flag, so later tests run without the cross-thread check.
            try
            {
                InformationProcess process = UpgradeFirmware(Package("2.3.105"), f => { Run(f, "btnSelectAll_Click"); Run(f, "btnOk_Click"); });
                // Camera 3 is of model M2 and is not listed.
                Assert.Equal(new[] { 1, 2 }, process.ShowList.Select(c => c.ICamId));
                Assert.All(process.ShowList, c => Assert.Equal("100%", c.Value));
                Assert.Equal(new[] { "2.3.105", "2.3.105", "2.3.101" }, new[] { 1, 2, 3 }.Select(id => Cam(id).Firmware));

                // Camera 2 leaves the network before the next upgrade starts: it fails, and the
                // buttons come back.
                UpgradeFirmware(Package("2.3.106"), f => { Run(f, "btnSelectAll_Click"); Run(f, "btnOk_Click"); }, f =>
                {
                    // The network is reloaded with camera 1 only while the upgrade window is open,
                    // just before Update is pressed.
                    File.WriteAllText(Path.Combine(TestEnvironment.Folder, "network.xml"), "<network>" + string.Format(Camera, 1, 1) + "</network>");
                    new CamerControlService().GetCamerTypeMessage();
                    Field<CheckBox>(f, "checkBox1").Checked = true;
                    Run(f, "btnUpdate_Click");
                    // The wait is for Update to be enabled again, which the existing comment gives
                    // as the sign that the run has finished.
                    ThreadPool.QueueUserWorkItem(_ => { while (!Field<Button>(f, "btnUpdate").Enabled) Thread.Sleep(100); f.BeginInvoke((MethodInvoker)f.Close); });
                });
                // Camera 1 reaches 2.3.106, and camera 2 keeps the version from the first run.
                Assert.Equal(new[] { "2.3.106", "2.3.105" }, new[] { 1, 2 }.Select(id => Cam(id).Firmware));
            }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }
        }

        [Fact]
        public void CancelInTheCameraListStopsBeforeAnyCameraChanges()
        {
            Start();
            bool listed = false;
            // The result is null because Cancel opens no upgrade window. The listed flag proves
            // that the list was shown.
            Assert.Null(UpgradeFirmware(Package("2.3.105"), f => { listed = true; Run(f, "btnCancel_Click"); }));
            Assert.True(listed);
            Assert.Equal("2.3.101", Cam(1).Firmware);
        }

        [Fact]
        public void LoginInTheUpgradeWindowMarksTheCameraThatRefusesIt()
        {
            Start();
            // Camera 1 gets a guest account, and the Login window below enters guest for both the
            // user and the password.
            new CameraAccountService().addCameraCount(1, "guest", "guest");
            InformationProcess process = UpgradeFirmware(Package("2.3.105"), f => { Run(f, "btnSelectAll_Click"); Run(f, "btnOk_Click"); }, f =>
            {
                if (f is Login)
                {
                    Field<TextBox>(f, "AD_txtUsername").Text = Field<TextBox>(f, "AD_txtPassword").Text = "guest";
                    Run(f, "CM_btnOK_Click");
                    return;
                }
                Field<CheckBox>(f, "checkBox1").Checked = true;
                Run(f, "btnLogin_Click");
                f.Close();
            });
            // The two listed cameras, in list order, show the AM_2183 text and then the AM_2217
            // text.
            Assert.Equal(new[] { L("AM_2183"), L("AM_2217") }, process.ShowList.Select(c => c.Status));
        }

        [Fact]
        public void NoOrBadPackageAndNoMcuFileAreRefused()
        {
            Start();
            // The handler runs without showing the form, so only its message boxes reach
            // Answering. An empty path gives AM_2033.
            Assert.Equal(new[] { L("AM_2033") }, TestEnvironment.Answering(() => Run(new UpdateFirmwareForm1("1"), "btnUpgrade_Click")));
            var form = new UpdateFirmwareForm1("1");
            // A file named .zip that holds plain text gives AM_2034.
            Field<TextBox>(form, "textBox1").Text = Temp("firmware.zip", "not a zip");
            Assert.Equal(new[] { L("AM_2034") }, TestEnvironment.Answering(() => Run(form, "btnUpgrade_Click")));
            Assert.Equal(new[] { L("AM_2045") }, TestEnvironment.Answering(() => Run(new UpdataMCUForm("1"), "btnUpdate_Click")));
        }

        /// <summary>
        /// The handlers run in the given order as soon as the MCU form is shown. The file asks for
        /// MCU 4.2 on cameras 1 and 2.
        /// </summary>
        static List<string> UpgradeMcu(params string[] handlers)
        {
            var form = new UpdataMCUForm("1,2");
            Field<TextBox>(form, "textBox1").Text = Temp("mcu.xml", "<xml><mcu>4.2</mcu></xml>");
            return TestEnvironment.Answering(() => form.ShowDialog(), f => { foreach (string h in handlers) Run(f, h); });
        }

        [Fact]
        public void McuFileUpgradesTwoCameras()
        {
            Start();
            Assert.Equal(new[] { L("AM_2001") }, UpgradeMcu("btnUpdate_Click"));
            // Camera 3 was not in the form's ids and keeps 1.0.
            Assert.Equal(new[] { "4.2", "4.2", "1.0" }, new[] { 1, 2, 3 }.Select(Mcu));
        }

        [Fact]
        public void ExitDuringTheMcuUpgradeCancelsIt()
        {
            Start();
            // Cancel right after Update gives the AM_2046 text formatted with "1,2", and both
            // cameras keep 1.0.
            Assert.Equal(new[] { L("AM_2046", "1,2") }, UpgradeMcu("btnUpdate_Click", "btnCancel_Click"));
            Assert.Equal(new[] { "1.0", "1.0" }, new[] { 1, 2 }.Select(Mcu));
        }
    }
}
