/*
 * Each test opens a MainFrame over three cameras and reaches its private menus, grid, tree and
 * labels by reflection. It clicks menu items through TestEnvironment.Answering, which answers
 * dialogs with the given action and returns the message texts shown, and then asserts on what the
 * window displays. Text builds each expected message from its language key in the same way, so the
 * assertions do not depend on which language is loaded. Open starts a fresh environment each time
 * and, unless told not to, runs a search first so the grid is filled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.db;
using Xunit;

namespace SearchTool.Tests
{
    /// <summary>
    /// The main window's jobs, done from its own menus against the device library stand-in.
    /// </summary>
    public class MainFrameTests
    {
        const string Camera = @"<camera mac=""0{0}"" ip=""127.0.0.1{0}"" name=""Cam{0}"" model=""M1"" firmware=""1.0"" netmask=""255.0.0.0""/>";
        static readonly string Net = "<network>" + string.Format(Camera, 1) + string.Format(Camera, 2) + string.Format(Camera, 3) + "</network>";

        static MainFrame Open(bool search = true)
        {
            TestEnvironment.Start(Net);
            // Without the search the store holds no cameras, so the grid starts empty.
            if (search) new CamerControlService().GetCamerTypeMessage();
            MainFrame frame = new MainFrame();
            frame.Show();
            // Processes pending window messages so the shown form has settled before its controls
            // are read.
            Application.DoEvents();
            return frame;
        }

        static T F<T>(MainFrame f, string name)
        {
            // GetField gives null for an unknown name, so a misspelt field ends in a
            // NullReferenceException here.
            return (T)typeof(MainFrame).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static List<string> Click(MainFrame f, string item, Action<Form> answer = null)
        {
            return TestEnvironment.Answering(() => F<ToolStripMenuItem>(f, item).PerformClick(), answer);
        }

        /// <summary>Answers an input box with the text.</summary>
        static Action<Form> Type(string text)
        {
            // The cast needs the form's AcceptButton to be a Button, so a form without one fails
            // here.
            return form => { form.Controls.OfType<TextBox>().First().Text = text; ((Button)form.AcceptButton).PerformClick(); };
        }

        static DataGridView Grid(MainFrame f) { return F<DataGridView>(f, "dataGridView1"); }

        static List<string> Column(MainFrame f, string name)
        {
            // A row with an empty cell throws on ToString.
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToList();
        }

        static void Check(MainFrame f, params int[] rows)
        {
            // Sets the first cell of each given row to true, which is how the camera jobs see a
            // row as checked.
            foreach (int row in rows) Grid(f).Rows[row].Cells[0].Value = true;
        }

        static void SelectGroup(MainFrame f, string name)
        {
            TreeView tree = F<TreeView>(f, "treeView1");
            // Searches only top-level nodes and their children, each child before its parent.
            // First throws when no node has that text.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().Concat(new[] { n })).First(n => n.Text == name);
        }

        static string Text(string key, params object[] args) { return string.Format(CommonSet.GetLangageValue(key), args); }

        [Fact]
        public void StartShowsTheGroupsAndTheFirstGroupsCamerasSortedByHeaderClick()
        {
            using (MainFrame f = Open())
            {
                TreeView tree = F<TreeView>(f, "treeView1");
                // Top-level groups 1 and 2, with groups 3 and 4 under the first.
                Assert.Equal(new[] { "1", "2" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Name));
                Assert.Equal(new[] { "3", "4" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));
                Assert.Equal(new[] { "01", "02", "03" }, Column(f, "id"));
                Assert.Equal(3, CommonSet.cameraTable["3"]);
                // The handler is called with null sender and arguments, and one call reverses the
                // id order.
                typeof(MainFrame).GetMethod("dataGridView1_ColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                Assert.Equal(new[] { "03", "02", "01" }, Column(f, "id"));
            }
        }

        [Fact]
        public void SearchListsTheNetworkAndRefreshShowsACameraGoneOffline()
        {
            using (MainFrame f = Open(false))
            {
                Assert.Empty(Column(f, "id"));
                Click(f, "searchMenuItem");
                Assert.Equal(new[] { "127.0.0.11", "127.0.0.12", "127.0.0.13" }, Column(f, "ip"));
                Assert.Equal(new[] { "3", "3", "0" }, new[] { "allLabel", "newLabel", "errorLabel" }.Select(l => F<ToolStripStatusLabel>(f, l).Text));
                // Leaving only Cam1 on the network makes the refresh count the other two as
                // errors.
                File.WriteAllText(Path.Combine(TestEnvironment.Folder, "network.xml"), "<network>" + string.Format(Camera, 1) + "</network>");
                Click(f, "refreshMenuItem");
                Assert.Equal("2", F<ToolStripStatusLabel>(f, "errorLabel").Text);
            }
        }

        [Fact]
        public void SelectAllFromTheMenuAndTheCheckBox()
        {
            using (MainFrame f = Open())
            {
                Click(f, "selectAllToolStripMenuItem");
                Assert.True(F<CheckBox>(f, "checkBox1").Checked);
                Assert.Equal(new[] { "True", "True", "True" }, Column(f, "checkColumn"));
                // Unchecking the box also clears every row and the menu item's check.
                F<CheckBox>(f, "checkBox1").Checked = false;
                Assert.Equal(new[] { "False", "False", "False" }, Column(f, "checkColumn"));
                Assert.False(F<ToolStripMenuItem>(f, "selectAllToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void GroupsAreAddedRenamedAndDeletedAndBadNamesAndDefaultGroupsRefused()
        {
            using (MainFrame f = Open())
            {
                // Added groups appear under the second top-level node.
                TreeNode myGroup() => F<TreeView>(f, "treeView1").Nodes[1];
                Click(f, "addGroupMenuItem", Type("Night"));
                Assert.Equal(new[] { "Night" }, myGroup().Nodes.Cast<TreeNode>().Select(n => n.Text));
                // A blank name, a repeated name, and a rename with no added group selected are
                // each refused with their own message.
                Assert.Equal(new[] { Text("AM_2027") }, Click(f, "addGroupMenuItem", Type(" ")));
                Assert.Equal(new[] { Text("AM_2026", "Night") }, Click(f, "addGroupMenuItem", Type("Night")));
                Assert.Equal(new[] { Text("AM_2028") }, Click(f, "renameGroupMenuItem", Type("Day")));
                SelectGroup(f, "Night");
                Click(f, "renameGroupMenuItem", Type("Day"));
                Assert.Equal(new[] { "Day" }, myGroup().Nodes.Cast<TreeNode>().Select(n => n.Text));
                SelectGroup(f, "Day");
                Click(f, "deleteGroupMenuItem");
                Assert.Empty(myGroup().Nodes);
                Assert.Empty(new GroupInfoService().getAllGroupByOther());
            }
        }

        [Fact]
        public void CheckedCamerasAreCopiedWithGroupSelect2AndMovedToAnotherGroup()
        {
            using (MainFrame f = Open())
            {
                Click(f, "addGroupMenuItem", Type("A"));
                Click(f, "addGroupMenuItem", Type("B"));
                Check(f, 0, 2);
                Click(f, "copyGroupMenuItem", form =>
                {
                    TreeView tree = form.Controls.OfType<TreeView>().First();
                    // Node 5 is group A, the first group added after the four present at start,
                    // and button1 confirms the choice.
                    tree.SelectedNode = tree.Nodes.Find("5", true)[0];
                    form.Controls.OfType<Button>().First(b => b.Name == "button1").PerformClick();
                });
                SelectGroup(f, "A");
                Assert.Equal(new[] { "01", "03" }, Column(f, "id"));
                Check(f, 1);
                // Moving picks the target from the move menu's drop-down, here B, so no answer
                // action is given.
                TestEnvironment.Answering(() => F<ToolStripMenuItem>(f, "moveGroupMenuItem").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "B").PerformClick());
                Assert.Equal(new[] { "01" }, Column(f, "id"));
                SelectGroup(f, "B");
                Assert.Equal(new[] { "03" }, Column(f, "id"));
            }
        }

        [Fact]
        public void ACameraIsAddedByIpAndCheckedCamerasDeleted()
        {
            using (MainFrame f = Open())
            {
                // Text that is not an IP address is refused, and a valid one is appended as the
                // last row.
                Assert.Equal(new[] { Text("AM_2052") }, Click(f, "addCameraMenuItem", Type("camera")));
                Click(f, "addCameraMenuItem", Type("127.0.0.20"));
                Assert.Equal("127.0.0.20", Column(f, "ip").Last());
                Check(f, 0, 3);
                // Rows 0 and 3 are Cam1 and the added camera, so the two middle cameras remain.
                Click(f, "deleteCameraMenuItem");
                Assert.Equal(new[] { "127.0.0.12", "127.0.0.13" }, Column(f, "ip"));
            }
        }

        [Fact]
        public void RebootReportsTheCamerasThatDidNotAnswer()
        {
            using (MainFrame f = Open())
            {
                File.WriteAllText(Path.Combine(TestEnvironment.Folder, "network.xml"), "<network>" + string.Format(Camera, 1) + "</network>");
                Click(f, "refreshMenuItem");
                Check(f, 0, 1, 2);
                // Only Cam1 answers after the refresh, so the message lists cameras 2 and 3.
                Assert.Equal(new[] { Text("AM_2036", "2,3") }, Click(f, "rebootMenuItem"));
            }
        }

        [Fact]
        public void NewStatusIsClearedAndMarkedAgain()
        {
            using (MainFrame f = Open())
            {
                Check(f, 1);
                // Clearing row 1 drops the new count from 3 to 2 and shows that row's status text;
                // marking it again restores 3.
                Click(f, "clearStatusMenuItem");
                Assert.Equal("2", F<ToolStripStatusLabel>(f, "newLabel").Text);
                Assert.Equal(CommonSet.GetLangageValue("AM_2177"), Column(f, "status")[1]);
                Check(f, 1);
                Click(f, "makeStatusMenuItem");
                Assert.Equal("3", F<ToolStripStatusLabel>(f, "newLabel").Text);
            }
        }

        [Fact]
        public void TheCurrentCamerasDetailsAreShownAfterEachFilling()
        {
            using (MainFrame f = Open())
            {
                Grid(f).CurrentCell = Grid(f).Rows[1].Cells["ip"];
                string details = F<Label>(f, "detailsLabel").Text;
                Assert.Contains(CommonSet.GetLangageValue("DI_lblIp") + " 127.0.0.12", details);
                Assert.Contains(CommonSet.GetLangageValue("DI_lblName") + " Cam2", details);
                Assert.Contains(CommonSet.GetLangageValue("DI_lblNetmask") + " 255.0.0.0", details);
                Click(f, "refreshMenuItem");
                // After the refresh the details are rebuilt from whatever row is current, with
                // each line ending in a newline.
                Assert.Contains(CommonSet.GetLangageValue("DI_lblIp") + " " + Grid(f).CurrentRow.Cells["ip"].Value + Environment.NewLine, F<Label>(f, "detailsLabel").Text);
                F<TreeView>(f, "treeView1").SelectedNode = F<TreeView>(f, "treeView1").Nodes.Find("4", true)[0];
                // Group 4 holds no cameras here, so the details label is emptied.
                Assert.Equal("", F<Label>(f, "detailsLabel").Text);
            }
        }

        [Fact]
        public void HomeAndSettingPagesOpenTheCamerasAddress()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(dir);
            // A script named xdg-open, put first on PATH, appends each argument to xdg-open.log
            // beside itself, so the addresses the menus open can be read back.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"$0.log\"\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (MainFrame f = Open())
                {
                    Grid(f).CurrentCell = Grid(f).Rows[1].Cells["ip"];
                    Assert.Empty(Click(f, "linkHomeMenuItem").Concat(Click(f, "linkSetMenuItem")));
                }
                string log = Path.Combine(dir, "xdg-open.log");
                // Polls for up to ten seconds for both lines, since the opens run in their own
                // processes. Sorting by length then fixes their order.
                for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal(new[] { "http://127.0.0.12:80/", "http://127.0.0.12:80/setting.html" }, File.ReadAllLines(log).OrderBy(l => l.Length));
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void ALanguageItemWritesItsLanguageIntoVersionXml()
        {
            string file = Path.Combine(TestEnvironment.Folder, "Version.xml"), saved = File.ReadAllText(file);
            try
            {
                using (MainFrame f = Open())
                {
                    // toolStripMenuItem5 writes zh_CN into Version.xml and shows AM_2251, which is
                    // answered with Cancel; the file is restored in finally.
                    Assert.Equal(new[] { CommonSet.GetLangageValue("AM_2251") }, TestEnvironment.Answering(() => F<ToolStripMenuItem>(f, "toolStripMenuItem5").PerformClick(), null, DialogResult.Cancel));
                }
                Assert.Contains("<language>zh_CN</language>", File.ReadAllText(file));
            }
            finally { File.WriteAllText(file, saved); }
        }

        [Fact]
        public void CameraJobsWithoutACheckedCameraAreRefused()
        {
            using (MainFrame f = Open())
            {
                foreach (string item in new[] { "copyGroupMenuItem", "deleteCameraMenuItem", "rebootMenuItem", "clearStatusMenuItem", "setIpMenuItem",
                    "downloadConfigMenuItem", "setConfigMenuItem", "updateFirmwareMenuItem", "updateMCUMenuItem" })
                {
                    // Each of these jobs, with no row checked, shows only AM_2032.
                    Assert.Equal(new[] { Text("AM_2032") }, Click(f, item));
                }
            }
        }
    }
}
