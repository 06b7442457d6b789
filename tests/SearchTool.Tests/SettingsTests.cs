/*
 * Drives the IP, login and account dialogs through TestEnvironment.Answering, whose callback is
 * handed each modal form. The callback finds controls by name, types into them and presses
 * buttons, while the texts of any message boxes are collected and returned. Every test first calls
 * Start, which rewrites network.xml and deletes IPDevices.xml, so no stored state carries over
 * between tests. Results are then read back through new CameraInfoService or GetUserInfoService
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.control;
using SearchTool.db;
using SearchTool.model;
using SearchTool.Resources.ui;
using SearchTool.ui;
using Xunit;

namespace SearchTool.Tests
{
    /// <summary>
    /// Modify IP, camera login settings and camera accounts, from their dialogs against the device
    /// library stand-in.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Camera 1 carries a dns2 value and the password admin, and camera 2 has the password
        /// 1234. The IP test checks that dns2 survives an address change, and the login tests rely
        /// on camera 1's admin password.
        /// </summary>
        const string Net = @"<network>
<camera mac=""01"" ip=""127.0.0.11"" netmask=""255.0.0.0"" dns2=""127.0.0.2""><account user=""admin"" pwd=""admin""/></camera>
<camera mac=""02"" ip=""127.0.0.12"" netmask=""255.0.0.0""><account user=""admin"" pwd=""1234""/></camera>
</network>";

        static void Start()
        {
            TestEnvironment.Start(Net);
            new CamerControlService().GetCamerTypeMessage();
        }

        /// <summary>
        /// Find with true searches nested containers as well. A missing name makes [0] throw, and a
        /// control of another type makes the cast throw, so a renamed control fails the test at
        /// once.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        static void Type(Form f, string name, string text) { C<TextBox>(f, name).Text = text; }

        /// <summary>
        /// A click that set no DialogResult would leave the modal loop running, so the form is
        /// closed here to let ShowDialog return.
        /// </summary>
        static void Press(Form f, string name)
        {
            C<Button>(f, name).PerformClick();
            if (f.DialogResult == DialogResult.None) f.Close();
        }

        static string Text(string key) { return CommonSet.GetLangageValue(key); }

        /// <summary>
        /// Result-form rows are added while the dialog runs, and AddRange then appends the
        /// message-box texts, so the list holds the rows first and the messages after them.
        /// </summary>
        static List<string> SetIp(string ids, params string[] ips)
        {
            var rows = new List<string>();
            rows.AddRange(TestEnvironment.Answering(() => new CustomSettingForm(ids).ShowDialog(), f =>
            {
                if (f is CustomSettingForm)
                {
                    for (int i = 0; i < ips.Length; i++)
                    {
                        // Entry i of the combo receives ips[i]. With ids "1,2" and two addresses,
                        // index 0 gets the first address and index 1 the second.
                        C<ComboBox>(f, "CS_cboCameraId").SelectedIndex = i;
                        Type(f, "CS_txtCameraIp", ips[i]);
                    }
                    Press(f, "CS_btnSet");
                }
                else if (f is ResultForm)
                {
                    // Each row becomes column 1 and column 2 joined by a space, for example a new
                    // address followed by the AM_2065 text.
                    foreach (ListViewItem item in C<ListView>(f, "listView1").Items) rows.Add(item.SubItems[1].Text + " " + item.SubItems[2].Text);
                    f.Close();
                }
            }));
            return rows;
        }

        [Fact]
        public void ModifyIpGivesEachCheckedCameraItsOwnAddress()
        {
            Start();
            Assert.Equal(new[] { "127.0.0.21 " + Text("AM_2065"), "127.0.0.22 " + Text("AM_2065") }, SetIp("1,2", "127.0.0.21", "127.0.0.22"));
            IGetCameraInfo info = new CameraInfoService();
            // A fresh service reads the stored state, so this checks what was saved for camera 2
            // and not what the form shows.
            Assert.Equal("127.0.0.22", info.getDeviceNetInfo(2)[0].Ip);
            CameraMess first = info.getSelectedDeviceMsg(1, "no")[0];
            // Only the address changes: camera 1 keeps the netmask and dns2 it had in the sample
            // network.
            Assert.Equal(new[] { "127.0.0.21", "255.0.0.0", "127.0.0.2" }, new[] { first.Ip, first.NetMask, first.Dns2 });
        }

        [Fact]
        public void ModifyIpRefusesAnAddressAnotherCameraHoldsAndReportsARunThatFails()
        {
            Start();
            Assert.Equal(new[] { "The IP address is in use" }, SetIp("1", "127.0.0.12"));
            // The refused address leaves camera 1 with its old one.
            Assert.Equal("127.0.0.11", new CameraInfoService().getDeviceNetInfo(1)[0].Ip);
            // Two cameras left without an address give the results the same key.
            Assert.Equal(new[] { Text("AM_2066") }, SetIp("1,2", "", ""));
        }

        /// <summary>
        /// Result is preset to 99, so a returned 99 shows the form never wrote Result. The texts
        /// list is shared across calls, and each call appends its messages to it.
        /// </summary>
        static int SetLogin(string password, string confirm, List<string> texts)
        {
            UserSettingForm form = new UserSettingForm(1) { DeviceIp = "127.0.0.11", Result = 99 };
            texts.AddRange(TestEnvironment.Answering(() => form.ShowDialog(), f =>
            {
                Type(f, "AD_txtUsername", "admin");
                Type(f, "AD_txtPassword", password);
                Type(f, "AD_txtPasswordConfirm", confirm);
                Press(f, "CM_btnOK");
            }));
            return form.Result;
        }

        /// <summary>
        /// The user is empty when no login has been stored for camera 1.
        /// </summary>
        static string StoredUser() { return new CameraInfoService().getSelectedDeviceMsg(1, "yes")[0].User; }

        [Fact]
        public void UserSettingLogsTheCameraInWithTheRightPassword()
        {
            Start();
            var texts = new List<string>();
            // The right password gives 0, shows no message box and stores the user.
            Assert.Equal(0, SetLogin("admin", "admin", texts));
            Assert.Empty(texts);
            Assert.Equal("admin", StoredUser());
        }

        [Fact]
        public void UserSettingRefusesADifferentConfirmationBeforeAnyCallAndAWrongPassword()
        {
            Start();
            var texts = new List<string>();
            // The mismatched confirmation leaves Result at 99 and stores no user. Its AM_2000
            // message is the first of the two asserted below.
            Assert.Equal(99, SetLogin("admin", "admix", texts));
            Assert.Equal("", StoredUser());
            Assert.NotEqual(0, SetLogin("wrong", "wrong", texts));
            Assert.Equal(new[] { Text("AM_2000"), Text("AM_2000") }, texts);
        }

        [Fact]
        public void LoginOfOneCameraRefusesAWrongPassword()
        {
            Start();
            DialogResult result = DialogResult.None;
            // The result is captured in the closure, because Answering returns only the message
            // texts.
            var texts = TestEnvironment.Answering(() => result = new Login(1, "127.0.0.11", 80, 554, "admin", "wrong", new InformationProcess()).ShowDialog(), f => Press(f, "CM_btnOK"));
            // Putting the dialog result first lets one assertion check both the Cancel result and
            // the single AM_2000 message.
            Assert.Equal(new[] { DialogResult.Cancel.ToString(), Text("AM_2000") }, new[] { result.ToString() }.Concat(texts));
        }

        [Fact]
        public void AccountsAreAddedChangedAndDeletedFromTheDialog()
        {
            Start();
            var seen = new List<string>();
            var texts = TestEnvironment.Answering(() => new UserManageForm(1).ShowDialog(), f =>
            {
                // Cast<string> throws if the list box holds items that are not strings.
                Func<string> list = () => string.Join(",", C<ListBox>(f, "UM_lstAccount").Items.Cast<string>());
                Type(f, "AD_txtUsername", "guard");
                Type(f, "AD_txtPassword", "night");
                C<Button>(f, "UM_btnAdd").PerformClick();
                seen.Add(list());
                // Add is pressed again with the same user. Over the whole run only one message
                // box, with the AM_2002 text, is expected.
                C<Button>(f, "UM_btnAdd").PerformClick();
                Type(f, "AD_txtPassword", "day");
                C<Button>(f, "CS_btnSet").PerformClick();
                // A Ret of 0 when checking guard with the new password shows that Set changed the
                // stored password.
                seen.Add(new GetUserInfoService().CheckUserAllOrSingel("1", 80, "guard", "day")[0].Ret.ToString());
                C<Button>(f, "UM_btnDelete").PerformClick();
                seen.Add(list());
                // The buttons were clicked directly rather than through Press, so the dialog must
                // be closed here.
                f.Close();
            });
            Assert.Equal(new[] { "admin,guard", "0", "admin" }, seen);
            Assert.Equal(new[] { Text("AM_2002") }, texts);
        }
    }
}
