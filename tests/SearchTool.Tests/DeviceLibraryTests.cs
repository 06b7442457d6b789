/*
 * Each test writes a network of camera elements with Net, starts from it through
 * TestEnvironment.Start, and then drives the db services, asserting on their return codes and on
 * what later reads give back. Found also runs a search, so the cameras get ids 1, 2, 3 in the
 * order passed. NetworkNow replaces the network mid-test, so a later reload or ProgramStart sees
 * cameras vanish. Groups 1 to 4 exist from the start, and groups a test adds come after them.
 */
using System;
using System.IO;
using System.Linq;
using SearchTool.db;
using SearchTool.model;
using Xunit;

namespace SearchTool.Tests
{
    /// <summary>
    /// The device commands through the program's services, answered by the device library
    /// stand-in from a fresh state and a network the test writes.
    /// </summary>
    public class DeviceLibraryTests
    {
        /// <summary>
        /// Lobby and Parking share model, focus flag and the admin/admin account, so they differ
        /// only in address. Store has no focus attribute, its own ports 8080 and 8554, and admin
        /// password 1234; the focus, login and account tests rely on these differences.
        /// </summary>
        const string Lobby = "<camera mac='00:1A:2B:3C:4D:01' ip='192.168.1.101' name='Lobby' model='CAM2311P' focus='YES'><account user='admin' pwd='admin'/></camera>";
        const string Parking = "<camera mac='00:1A:2B:3C:4D:02' ip='192.168.1.102' name='Parking' model='CAM2311P' focus='YES'><account user='admin' pwd='admin'/></camera>";
        const string Store = "<camera mac='00:1A:2B:3C:4D:03' ip='192.168.1.103' name='Store' model='CAM3371' httpport='8080' streamport='8554'><account user='admin' pwd='1234'/></camera>";

        /// <summary>
        /// With no arguments this gives an empty network element.
        /// </summary>
        static string Net(params string[] cameras) { return "<network>" + string.Concat(cameras) + "</network>"; }

        /// <summary>Starts with the network's cameras found by a search (ids 1, 2, .. in order).</summary>
        static void Found(params string[] cameras)
        {
            TestEnvironment.Start(Net(cameras));
            // Checking the search code here makes a failed search stop the test at its start
            // rather than in a later assert.
            Assert.Equal(0, new CamerControlService().GetCamerTypeMessage());
        }

        static void NetworkNow(params string[] cameras)
        {
            // Overwrites the file named by SEARCHTOOL_NETWORK, so only reads made after this call
            // see the new camera list.
            File.WriteAllText(Environment.GetEnvironmentVariable("SEARCHTOOL_NETWORK"), Net(cameras));
        }

        [Fact]
        public void SearchFindsNewCamerasAndMarksMissingOnesOffline()
        {
            Found(Lobby, Parking, Store);
            var control = new CamerControlService();
            CamerTypeMess counts = control.GetCamerTypeMessageToSimple().Single();
            Assert.Equal(new[] { 3, 3, 0 }, new[] { counts.Alldevice, counts.Newdevice, counts.Errorwarning });
            NetworkNow(Lobby, Parking);
            // Reloading known id 1 succeeds while unknown id 99 is refused. ProgramStart then
            // places Lobby and Parking in group 3 and the missing Store in group 4, and the error
            // count rises to 1.
            Assert.Equal(0, control.ReloadCameraMsg("1"));
            Assert.NotEqual(0, control.ReloadCameraMsg("99"));
            Assert.Equal(0, control.ProgramStart());
            var cameras = new CameraInfoService();
            Assert.Equal(new[] { 1, 2 }, cameras.getCameraInfoByGroupId(3).Select(c => c.Id));
            Assert.Equal("192.168.1.103", cameras.getCameraInfoByGroupId(4).Single().Ip);
            Assert.Equal(1, control.GetCamerTypeMessageToSimple().Single().Errorwarning);
        }

        [Fact]
        public void GroupsAreAddedRenamedAndDeleted()
        {
            TestEnvironment.Start(Net());
            var groups = new GroupInfoService();
            Assert.Equal(new[] { 1, 2 }, groups.getAllGroupList().Select(g => g.Id));
            Assert.Equal(new[] { 3, 4 }, groups.getAllGroupByDefault().Select(g => g.Id));
            // The ampersand must come back unchanged from storage. A repeated name and an empty
            // name are both refused.
            Assert.Equal(0, groups.addGroup("Yard & Gate"));
            Assert.NotEqual(0, groups.addGroup("Yard & Gate"));
            Assert.NotEqual(0, groups.addGroup(""));
            GroupMess added = groups.getAllGroupByOther().Single();
            Assert.Equal("Yard & Gate", added.GroupName);
            Assert.Equal(0, groups.modGroup(added.Id, "Gate"));
            Assert.Equal("Gate", groups.getAllGroupByOther().Single().GroupName);
            Assert.Equal(0, groups.delGroup(added.Id));
            Assert.NotEqual(0, groups.delGroup(added.Id));
            Assert.Empty(groups.getAllGroupByOther());
        }

        [Fact]
        public void ManyGroupsComeBackThroughTheRetryWithALargerBuffer()
        {
            TestEnvironment.Start(Net());
            var groups = new GroupInfoService();
            // Forty long names make the group list's text large, and the count shows that none is
            // dropped on the way back.
            for (int i = 0; i < 40; i++) groups.addGroup("A group with a rather long name, number " + i);
            Assert.Equal(40, groups.getAllGroupByOther().Count);
        }

        [Fact]
        public void CamerasAreCopiedMovedAndDeletedFromGroups()
        {
            Found(Lobby, Parking, Store);
            var groups = new GroupInfoService();
            var cameras = new CameraInfoService();
            groups.addGroup("A");
            groups.addGroup("B");
            int[] ids = groups.getAllGroupByOther().Select(g => g.Id).ToArray();
            Assert.Equal(0, cameras.copyDeviceToOtherGroup("1,2", ids[0], null));
            Assert.Equal(0, cameras.moveDeviceToOtherGroup("2", ids[0], ids[1]));
            // Copying into group 2 directly is refused, while group 2 still lists the cameras
            // copied into the added groups.
            Assert.NotEqual(0, cameras.copyDeviceToOtherGroup("3", 2, null));
            Assert.Equal(new[] { 1 }, cameras.getCameraInfoByGroupId(ids[0]).Select(c => c.Id));
            Assert.Equal(new[] { 2 }, cameras.getCameraInfoByGroupId(ids[1]).Select(c => c.Id));
            Assert.Equal(new[] { 1, 2 }, cameras.getCameraInfoByGroupId(2).Select(c => c.Id));
            Assert.Equal(0, cameras.delCamera(ids[1], "2"));
            Assert.NotEqual(0, cameras.delCamera(ids[1], "2"));
            // Deleting camera 1 from group 1 also removes it from group A, so group 1 keeps 2 and
            // 3 and A is left empty.
            Assert.Equal(0, cameras.delCamera(1, "1"));
            Assert.Equal(new[] { 2, 3 }, cameras.getCameraInfoByGroupId(1).Select(c => c.Id));
            Assert.Empty(cameras.getCameraInfoByGroupId(ids[0]));
        }

        [Fact]
        public void CameraIsAddedByIp()
        {
            TestEnvironment.Start(Net(Lobby));
            var cameras = new CameraInfoService();
            // An IP present on the network takes that camera's name and lands in group 3. An
            // unknown IP is still added but lands in group 4, and adding it twice is refused.
            Assert.Equal(0, cameras.addCamera("192.168.1.101", "CAM2311P", "admin", "admin"));
            Assert.Equal(0, cameras.addCamera("192.168.1.50", "CAM3371", "", ""));
            Assert.NotEqual(0, cameras.addCamera("192.168.1.50", "CAM3371", "", ""));
            Assert.Equal("Lobby", cameras.getCameraInfoByGroupId(3).Single().Name);
            Assert.Equal("192.168.1.50", cameras.getCameraInfoByGroupId(4).Single().Ip);
        }

        [Fact]
        public void NetworkSettingsAreReadAndChanged()
        {
            Found(Lobby, Parking);
            var cameras = new CameraInfoService();
            CameraMess one = cameras.getSelectedDeviceMsg(1, "yes").Single();
            Assert.Equal(("00:1A:2B:3C:4D:01", "CAM2311P", "camera"), (one.Mac, one.Model, one.Types));
            // After the id and "0" come IP, gateway, netmask and one more address. Taking
            // Parking's IP gives -20 and an unknown camera id is refused, while a free IP is
            // stored, as getDeviceNetInfo then shows.
            Assert.Equal(-20, cameras.setDeviceNetInfoByGroup(1, "0", "192.168.1.102", "192.168.1.1", "255.255.255.0", "192.168.1.1", ""));
            Assert.NotEqual(0, cameras.setDeviceNetInfoByGroup(9, "0", "192.168.1.109", "192.168.1.1", "255.255.255.0", "192.168.1.1", ""));
            Assert.Equal(0, cameras.setDeviceNetInfoByGroup(1, "0", "192.168.1.111", "192.168.1.254", "255.255.0.0", "192.168.1.1", ""));
            CameraMess net = cameras.getDeviceNetInfo(1).Single();
            Assert.Equal(("192.168.1.111", "192.168.1.254", "255.255.0.0"), (net.Ip, net.GateWay, net.NetMask));
        }

        [Fact]
        public void NewStatusRebootAndFocusFollowTheCamera()
        {
            Found(Lobby, Store);
            NetworkNow(Lobby);
            var control = new CamerControlService();
            control.ReloadCameraMsg("1");
            var cameras = new CameraInfoService();
            // Both cameras are marked new, then camera 2 is cleared, leaving one new camera.
            // Reboot works only for camera 1, since Store went missing at the reload, and focus
            // follows the focus attribute, giving NO where it is absent.
            Assert.Equal(0, cameras.setDeviceStatus(1, 1, "1,2"));
            Assert.Equal(0, cameras.setDeviceStatus(0, 1, "2"));
            Assert.Equal(1, control.GetCamerTypeMessageToSimple().Single().Newdevice);
            Assert.Equal(0, cameras.setDeviceReboot(1));
            Assert.NotEqual(0, cameras.setDeviceReboot(2));
            Assert.Equal(("YES", "NO"), (cameras.IsFocus(1).Focos, cameras.IsFocus(2).Focos));
        }

        [Fact]
        public void LoginIsCheckedAgainstTheCamerasAccounts()
        {
            Found(Lobby, Store);
            var users = new GetUserInfoService();
            // A wrong password is refused, and the right one succeeds and stores http port 8000,
            // which both page addresses then use. Checking ids 1, 2 and 7 with admin/admin gives 0
            // for Lobby, 1 for Store, whose password differs, and 0x67 for the id that does not
            // exist.
            Assert.NotEqual(0, users.SetUserPassword(1, "192.168.1.101", "admin", "wrong", 80, 554, "yes", true));
            Assert.Equal(0, users.SetUserPassword(1, "192.168.1.101", "admin", "admin", 8000, 554, "yes", true));
            Assert.Equal("http://192.168.1.101:8000/", new CommonFunctions().openCameraByBrowser(1));
            Assert.Equal("http://192.168.1.101:8000/setting.html", users.getUserConfigWeb(1));
            Assert.Equal(new[] { 0, 1, 0x67 }, users.CheckUserAllOrSingel("1,2,7", 80, "admin", "admin").Select(c => c.Ret));
        }

        [Fact]
        public void AccountsAreAddedChangedAndDeleted()
        {
            Found(Store);
            var accounts = new CameraAccountService();
            // Adding the existing admin or changing an unknown user gives -1. The added op account
            // then logs in with its changed password on Store's ports, and after it is deleted a
            // second delete gives -1 and only admin is left.
            Assert.Equal(-1, accounts.addCameraCount(1, "admin", "x"));
            Assert.Equal(0, accounts.addCameraCount(1, "op", "pw"));
            Assert.Equal(0, accounts.modifyCameraCount(1, "op", "pw2"));
            Assert.Equal(-1, accounts.modifyCameraCount(1, "ghost", "pw"));
            Assert.Equal(0, new GetUserInfoService().SetUserPassword(1, "192.168.1.103", "op", "pw2", 8080, 8554, "yes", false));
            Assert.Equal(0, accounts.delCameraCount(1, "op"));
            Assert.Equal(-1, accounts.delCameraCount(1, "op"));
            Assert.Equal(new[] { "admin" }, accounts.getCameraCount(1).Select(u => u.UserName));
        }
    }
}
