/*
 * Main window of the camera tool. The constructor starts the device layer, localizes every menu
 * text and builds the group tree. The tree's selected node sets groupId. Each ReLoadTableMsgNew
 * call then fills an unbound grid with that group's cameras, with a check-box column first. It
 * records each device's row number in the shared CommonSet.cameraTable and refreshes the device
 * counts. Most menu handlers gather the checked ids through CheckedIds or the current row's id
 * through SelectedId, call a group or camera service, report a nonzero result in a localized
 * message and reload the grid. Language items pass a language code to gv.SetLanguage.
 */
namespace SearchTool
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    using AutoFocusTool;
    using SearchTool.control;
    using SearchTool.common;
    using SearchTool.model;
    using SearchTool.log;
    using SearchTool.db;
    using SearchTool.ui;
    using Microsoft.VisualBasic;
    #endregion

    public partial class MainFrame : Form
    {
        public static MainFrame frm1 = null;

        /// <summary>
        /// The group whose cameras the grid shows; the tree's node names are the group ids.
        /// </summary>
        private int groupId = 1;
        /// <summary>
        /// Flipped before each sort, so starting from Ascending the first header click sorts
        /// descending and the next one ascending.
        /// </summary>
        private SortOrder sortOrder = SortOrder.Ascending;

        /// <summary>
        /// Header keys of the columns that GetDataSet gives, in its order; the password stays hidden.
        /// </summary>
        private static readonly string[] columnKeys = { null, "DI_lblId", "DI_lblIp", "DI_lblName", "DI_lblModel", "DI_lblDhcp", "DI_lblMac", "DI_lblFirmware", "DI_lblStatus", "DI_lblNetmask", "AD_lblHttpPort", "AD_lblStreamPort", "AD_lblUsername", null };

        public MainFrame()
        {
            string version = gv.getVersion();
            // The device layer is started before the form exists, because the first grid load in
            // LoadGroupTree already queries it.
            new CamerControlService().ProgramStart();
            InitializeComponent();
            // The window title is the localized title with the version appended.
            this.Text = CommonSet.GetLangageValue("MessageBoxTitle") + " " + version;
            fileMenu.Text = CommonSet.GetLangageValue("MF_menuFile");
            searchMenuItem.Text = CommonSet.GetLangageValue("MF_toolAutoSearch");
            refreshMenuItem.Text = CommonSet.GetLangageValue("MF_menuRefresh");
            selectAllToolStripMenuItem.Text = CommonSet.GetLangageValue("MF_conSelectAll");
            checkBox1.Text = CommonSet.GetLangageValue("MF_conSelectAll");
            exitMenuItem.Text = CommonSet.GetLangageValue("MF_menuExit");
            groupMenu.Text = CommonSet.GetLangageValue("MF_menuGroup");
            addGroupMenuItem.Text = CommonSet.GetLangageValue("MF_menuAddGroup");
            renameGroupMenuItem.Text = CommonSet.GetLangageValue("MF_menuRenameGroup");
            deleteGroupMenuItem.Text = CommonSet.GetLangageValue("MF_menuDeleteGroup");
            copyGroupMenuItem.Text = CommonSet.GetLangageValue("MF_menuCopyGroup");
            moveGroupMenuItem.Text = CommonSet.GetLangageValue("MF_menuMoveGroup");
            cameraMenu.Text = CommonSet.GetLangageValue("MF_menuCamera");
            addCameraMenuItem.Text = CommonSet.GetLangageValue("AD_lblTitle");
            deleteCameraMenuItem.Text = CommonSet.GetLangageValue("MF_conDeleteTool");
            rebootMenuItem.Text = CommonSet.GetLangageValue("MF_menuReboot");
            makeStatusMenuItem.Text = CommonSet.GetLangageValue("MF_menuMakeStatus");
            clearStatusMenuItem.Text = CommonSet.GetLangageValue("MF_menuClearStatus");
            setIpMenuItem.Text = CommonSet.GetLangageValue("MF_menuSetIp");
            userSettingMenuItem.Text = CommonSet.GetLangageValue("MF_menuUserSetting");
            userManageMenuItem.Text = CommonSet.GetLangageValue("UM_lblTitle");
            linkHomeMenuItem.Text = CommonSet.GetLangageValue("MF_menuLinkHome");
            linkSetMenuItem.Text = CommonSet.GetLangageValue("MF_menuLinkSet");
            toolMenu.Text = CommonSet.GetLangageValue("MF_menuBasicTool");
            downloadConfigMenuItem.Text = CommonSet.GetLangageValue("MF_menuDownloadConfig");
            setConfigMenuItem.Text = CommonSet.GetLangageValue("MF_menuSetConfig");
            updateFirmwareMenuItem.Text = CommonSet.GetLangageValue("MF_menuUpdateFirmware");
            updateMCUMenuItem.Text = CommonSet.GetLangageValue("MF_menuUpdateConfig");
            toolStripMenuItem4.Text = CommonSet.GetLangageValue("EN_langage");
            toolStripMenuItem5.Text = CommonSet.GetLangageValue("CH_langage");
            toolStripMenuItem6.Text = CommonSet.GetLangageValue("TW_langage");
            toolStripMenuItem7.Text = CommonSet.GetLangageValue("Russia");
            toolStripMenuItem8.Text = CommonSet.GetLangageValue("Span");
            detailsGroupBox.Text = CommonSet.GetLangageValue("MF_lblDetails");
            // LoadGroupTree ends with a grid fill, so the window opens showing the selected
            // group's cameras.
            LoadGroupTree();
        }

        /// <summary>
        /// Builds the tree: the main groups with the default sub groups under "All Devices" (1)
        /// and the user's groups under the others; the user's groups are also the targets of
        /// "Move to Group". Selects the current group again, or the first one.
        /// </summary>
        private void LoadGroupTree()
        {
            // Filling the tree may select nodes on its own, so the current group is kept first.
            string current = groupId.ToString();
            // Both the tree and the "Move to Group" items are cleared, so repeated calls after
            // add, rename or delete do not stack duplicate entries.
            treeView1.Nodes.Clear();
            moveGroupMenuItem.DropDownItems.Clear();
            GroupInfoService service = new GroupInfoService();
            foreach (GroupMess group in service.getAllGroupList())
            {
                // The node key is the group id as text; AfterSelect parses it back and
                // UserGroupNode compares its parent's key with "1". Image index 0 marks top
                // groups.
                TreeNode node = treeView1.Nodes.Add(group.Id.ToString(), group.GroupName, 0, 0);
                // Group 1 gets the default groups as children, and every other top group gets the
                // same list of user groups.
                foreach (GroupMess sub in (group.Id == 1 ? service.getAllGroupByDefault() : service.getAllGroupByOther()))
                {
                    node.Nodes.Add(sub.Id.ToString(), sub.GroupName, 1, 1);
                    if (group.Id != 1)
                    {
                        // Every item shares moveGroupMenuItem_Click, which unboxes this Tag with
                        // an (int) cast, so the Tag must stay a boxed int.
                        moveGroupMenuItem.DropDownItems.Add(sub.GroupName, null, moveGroupMenuItem_Click).Tag = sub.Id;
                    }
                }
            }
            treeView1.ExpandAll();
            // The search covers all levels, so a sub group's id is found; if that group was
            // deleted, the first top node is used instead.
            TreeNode[] found = treeView1.Nodes.Find(current, true);
            // On an empty tree groupId keeps its old value, and the grid still loads for it.
            if (treeView1.Nodes.Count > 0)
            {
                // Assigning SelectedNode can raise AfterSelect, which already sets groupId and
                // reloads; setting groupId here as well keeps it right when no event fires.
                treeView1.SelectedNode = found.Length > 0 ? found[0] : treeView1.Nodes[0];
                groupId = int.Parse(treeView1.SelectedNode.Name);
            }
            ReLoadTableMsgNew();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            groupId = int.Parse(e.Node.Name);
            ReLoadTableMsgNew();
        }

        /// <summary>
        /// Fills the grid (unbound, so that it can be sorted with CustomComparer) with the current
        /// group's cameras, maps each unpadded device id to its row number in CommonSet.cameraTable
        /// and shows the counts of all, new and error devices.
        /// </summary>
        public void ReLoadTableMsgNew()
        {
            // Only the first table of the returned data set is read.
            DataTable table = new GetDataSet().getDefaultCameraInfoDataSet(groupId).Tables[0];
            // A count of 1 means only the check-box column exists, so the data columns are created
            // on the first load only and reused afterwards.
            if (dataGridView1.Columns.Count == 1)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    string key = columnKeys[i];
                    // Each column is named after the table column, so Cells["id"], Cells["ip"] and
                    // Columns["password"] work by name. The header comes from columnKeys at the
                    // same index with trailing full-width or ASCII colons trimmed, so a label text
                    // "IP:" becomes "IP". A null key gives "#".
                    dataGridView1.Columns.Add(table.Columns[i].ColumnName, key == null ? "#" : CommonSet.GetLangageValue(key).TrimEnd('：', ':'));
                    dataGridView1.Columns[i + 1].ReadOnly = true;
                    // Programmatic mode stops the grid from sorting by itself;
                    // ColumnHeaderMouseClick sorts through CustomComparer instead.
                    dataGridView1.Columns[i + 1].SortMode = DataGridViewColumnSortMode.Programmatic;
                }
                // The table must have a column named "password", or the lookup returns null and
                // this line throws.
                dataGridView1.Columns["password"].Visible = false;
            }
            dataGridView1.Rows.Clear();
            foreach (DataRow row in table.Rows)
            {
                // One slot more than the table has columns: slot 0 is the unchecked box and the
                // row's values follow, shifted by one. With 13 table columns this gives 14 cells.
                object[] values = new object[table.Columns.Count + 1];
                values[0] = false;
                row.ItemArray.CopyTo(values, 1);
                dataGridView1.Rows.Add(values);
                // The id is parsed and printed again to drop leading zeros, so "007" becomes the
                // key "7", the same form CheckedIds returns. Entries from other groups stay in the
                // shared table.
                CommonSet.cameraTable[int.Parse(row["id"].ToString()).ToString()] = row["number"];
            }
            // Under Mono the grid tells of a row of the old list while it is cleared and refilled.
            dataGridView1_SelectionChanged(this, EventArgs.Empty);
            // Clears select-all after the refill. If the box was checked, its CheckedChanged
            // handler also unticks the menu item.
            checkBox1.Checked = false;
            // The service returns at most one entry. When it returns none, the three labels keep
            // their previous text.
            foreach (CamerTypeMess counts in new CamerControlService().GetCamerTypeMessageToSimple())
            {
                allLabel.Text = counts.Alldevice.ToString();
                newLabel.Text = counts.Newdevice.ToString();
                errorLabel.Text = counts.Errorwarning.ToString();
            }
        }

        /// <summary>
        /// The unpadded ids of the checked cameras; when none is checked the user is told to
        /// select a device and the list is empty.
        /// </summary>
        private List<string> CheckedIds()
        {
            List<string> ids = new List<string>();
            // The check box clicked last is still being edited.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Convert.ToBoolean turns a null cell into false, so rows never touched count as
                // unchecked.
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    ids.Add(int.Parse(row.Cells["id"].Value.ToString()).ToString());
                }
            }
            if (ids.Count == 0)
            {
                // The message is shown here, so callers only need to return on an empty list.
                ShowMessage("AM_2032");
            }
            return ids;
        }

        /// <summary>
        /// The id of the camera in the current row, or -1 (after telling the user) when there is none.
        /// </summary>
        private int SelectedId()
        {
            if (dataGridView1.CurrentRow == null)
            {
                ShowMessage("AM_2032");
                return -1;
            }
            // The -1 sentinel above is why every caller tests id >= 0.
            return int.Parse(dataGridView1.CurrentRow.Cells["id"].Value.ToString());
        }

        private static void ShowMessage(string key, params object[] args)
        {
            // The localized text is used as a format string, and args fill its placeholders;
            // AM_2031, for example, gets the moved count and the target group's name.
            MessageBox.Show(string.Format(CommonSet.GetLangageValue(key), args), CommonSet.GetLangageValue("MessageBoxTitle"));
        }

        private static bool Confirm(string key, object arg)
        {
            // Only OK gives true; Cancel or closing the box gives false.
            return MessageBox.Show(string.Format(CommonSet.GetLangageValue(key), arg), CommonSet.GetLangageValue("MessageBoxTitle"), MessageBoxButtons.OKCancel) == DialogResult.OK;
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Each language item passes its own code string to gv.SetLanguage; the five handlers
            // differ only in that string.
            gv.SetLanguage("zh_TW");
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for both user clicks and code changes to Checked, including toggleSelectAll and
            // the reset in ReLoadTableMsgNew.
            if (checkBox1.Checked)
            {
                selectAllToolStripMenuItem_Click(sender, e);
            }
            else
            {
                deselectAllToolStripMenuItem_Click(sender, e);
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            gv.SetLanguage("Russia");
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            gv.SetLanguage("Spanish");
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            gv.SetLanguage("en_US");
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            gv.SetLanguage("zh_CN");
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Sets the check cell's value directly. Unlike a click, this needs no EndEdit
                // before CheckedIds reads it.
                row.Cells[0].Value = true;
            }
            selectAllToolStripMenuItem.Checked = true;
        }

        private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                row.Cells[0].Value = false;
            }
            selectAllToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// The "Select All" menu item turns checkBox1 over, whose handler selects or deselects.
        /// </summary>
        private void toggleSelectAll_Click(object sender, EventArgs e)
        {
            // Changing Checked raises checkBox1_CheckedChanged, which does the selecting and ticks
            // the menu item.
            checkBox1.Checked = !checkBox1.Checked;
        }

        private void searchMenuItem_Click(object sender, EventArgs e)
        {
            // The search runs synchronously on the UI thread, so the wait cursor stays up until it
            // returns.
            Cursor = Cursors.WaitCursor;
            new CamerControlService().GetCamerTypeMessage();
            Cursor = Cursors.Default;
            // The counts and rows change after a search, so the grid is rebuilt.
            ReLoadTableMsgNew();
        }

        private void refreshMenuItem_Click(object sender, EventArgs e)
        {
            // Asks the device layer to re-read the current group's cameras before they are shown
            // again.
            new CamerControlService().ReloadCameraMsg(groupId.ToString());
            ReLoadTableMsgNew();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked column is not passed on; only the flipped sortOrder reaches the
            // comparer.
            sortOrder = (sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
            dataGridView1.Sort(new CustomComparer(sortOrder));
        }

        /// <summary>
        /// Shows the details of the camera in the current row.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Cleared first, so an empty or unreadable row leaves a blank panel instead of the
            // previous camera's details.
            detailsLabel.Text = "";
            // While a row is being added its cells are still empty.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["id"].Value == null)
            {
                return;
            }
            int id = int.Parse(dataGridView1.CurrentRow.Cells["id"].Value.ToString());
            CameraInfoService service = new CameraInfoService();
            IList<CameraMess> device = service.getSelectedDeviceMsg(id, "yes");
            IList<CameraMess> net = service.getDeviceNetInfo(id);
            // Both queries need at least one entry; if either is empty, the panel stays blank.
            if (device.Count == 0 || net.Count == 0)
            {
                return;
            }
            // A flat list of pairs: each even index holds a label key and the following odd index
            // its value. lines[0] "DI_lblId" with lines[1] "5" gives the localized Id label, a
            // space and 5.
            string[] lines = { "DI_lblId", id.ToString(), "DI_lblName", device[0].Name, "DI_lblModel", device[0].Model, "DI_lblType", device[0].Types,
                "DI_lblIp", net[0].Ip, "DI_lblNetmask", net[0].NetMask, "CS_lblGateway", net[0].GateWay, "CS_lblDns", net[0].Dns, "DI_lblDhcp", net[0].Dhcp,
                "DI_lblMac", device[0].Mac, "DI_lblFirmware", device[0].Firmware, "DI_lblVersion", device[0].Version, "DI_lblStatus", device[0].Status };
            // Stepping by 2 reads one pair per pass, so the array's length must stay even.
            for (int i = 0; i < lines.Length; i += 2)
            {
                detailsLabel.Text += CommonSet.GetLangageValue(lines[i]) + " " + lines[i + 1] + Environment.NewLine;
            }
        }

        /// <summary>
        /// The selected node when it is one of the user's groups; the default groups are refused.
        /// </summary>
        private TreeNode UserGroupNode()
        {
            TreeNode node = treeView1.SelectedNode;
            // Top nodes have no parent and children of group 1 are default groups, so only
            // children of the other top groups pass.
            if (node == null || node.Parent == null || node.Parent.Name == "1")
            {
                ShowMessage("AM_2028");
                return null;
            }
            return node;
        }

        private void addGroupMenuItem_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string on Cancel, so cancelling ends in the empty-name
            // message.
            string name = Interaction.InputBox(CommonSet.GetLangageValue("AG_lblTitle"), CommonSet.GetLangageValue("MessageBoxTitle"), "", -1, -1).Trim();
            if (name.Length == 0)
            {
                ShowMessage("AM_2027");
                return;
            }
            // A nonzero result means the service did not add the group; the message names the
            // rejected text.
            if (new GroupInfoService().addGroup(name) != 0)
            {
                ShowMessage("AM_2026", name);
                return;
            }
            LoadGroupTree();
        }

        private void renameGroupMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = UserGroupNode();
            if (node == null)
            {
                return;
            }
            // The prompt starts with the group's current name.
            string name = Interaction.InputBox(CommonSet.GetLangageValue("RG_lblTitle"), CommonSet.GetLangageValue("MessageBoxTitle"), node.Text, -1, -1).Trim();
            if (name.Length == 0)
            {
                ShowMessage("AM_2027");
                return;
            }
            if (new GroupInfoService().modGroup(int.Parse(node.Name), name) != 0)
            {
                ShowMessage("AM_2026", name);
                return;
            }
            LoadGroupTree();
        }

        private void deleteGroupMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = UserGroupNode();
            // The || short-circuits, so no confirmation is asked when no user group is selected.
            if (node == null || !Confirm("AM_2029", node.Text))
            {
                return;
            }
            if (new GroupInfoService().delGroup(int.Parse(node.Name)) != 0)
            {
                ShowMessage("AM_2030");
                return;
            }
            LoadGroupTree();
        }

        private void copyGroupMenuItem_Click(object sender, EventArgs e)
        {
            List<string> ids = CheckedIds();
            if (ids.Count == 0)
            {
                return;
            }
            // The dialog gets the ids both as a list and as one comma-joined string, and it also
            // gets this form.
            GroupSelect2 groupSelect = new GroupSelect2(ids);
            groupSelect.MainFrame = this;
            groupSelect.DeviceId = string.Join(",", ids);
            // Modal, so the menu handler waits here until the dialog closes.
            groupSelect.ShowDialog(this);
        }

        /// <summary>
        /// One item of "Move to Group" for each of the user's groups; its Tag is the group id.
        /// </summary>
        private void moveGroupMenuItem_Click(object sender, EventArgs e)
        {
            List<string> ids = CheckedIds();
            if (ids.Count == 0)
            {
                return;
            }
            // The sender is the clicked drop-down item, whose Tag LoadGroupTree set to the target
            // group id.
            ToolStripItem item = (ToolStripItem)sender;
            // The checked cameras move from the group shown now (groupId) to the item's group.
            if (new CameraInfoService().moveDeviceToOtherGroup(string.Join(",", ids), groupId, (int)item.Tag) != 0)
            {
                ShowMessage("AM_2031", ids.Count, item.Text);
            }
            // The grid reloads even on failure, so any camera that did move disappears from the
            // view.
            ReLoadTableMsgNew();
        }

        private void addCameraMenuItem_Click(object sender, EventArgs e)
        {
            string ip = Interaction.InputBox(CommonSet.GetLangageValue("AD_lblIpaddress"), CommonSet.GetLangageValue("AD_lblTitle"), "", -1, -1).Trim();
            System.Net.IPAddress address;
            // Anything that does not parse as an IP address is refused before the service is
            // called.
            if (!System.Net.IPAddress.TryParse(ip, out address))
            {
                ShowMessage("AM_2052");
                return;
            }
            // Only the address is given; the other three arguments are passed as empty strings.
            if (new CameraInfoService().addCamera(ip, "", "", "") != 0)
            {
                ShowMessage("AM_2022");
            }
            ReLoadTableMsgNew();
        }

        private void deleteCameraMenuItem_Click(object sender, EventArgs e)
        {
            List<string> ids = CheckedIds();
            // The confirmation text lists the ids, e.g. "3,7,12".
            if (ids.Count == 0 || !Confirm("AM_2025", string.Join(",", ids)))
            {
                return;
            }
            // Deletes from the group shown now, identified by groupId.
            if (new CameraInfoService().delCamera(groupId, string.Join(",", ids)) != 0)
            {
                ShowMessage("AM_2014");
            }
            ReLoadTableMsgNew();
        }

        private void rebootMenuItem_Click(object sender, EventArgs e)
        {
            List<string> failed = new List<string>();
            // Each camera is rebooted by its own call, so one failure does not stop the rest; an
            // empty selection skips the loop after CheckedIds has warned.
            foreach (string id in CheckedIds())
            {
                if (new CameraInfoService().setDeviceReboot(int.Parse(id)) != 0)
                {
                    failed.Add(id);
                }
            }
            if (failed.Count > 0)
            {
                // No reload follows, because a reboot does not change the grid's data.
                ShowMessage("AM_2036", string.Join(",", failed));
            }
        }

        private void makeStatusMenuItem_Click(object sender, EventArgs e)
        {
            SetNewStatus(0);
        }

        private void clearStatusMenuItem_Click(object sender, EventArgs e)
        {
            SetNewStatus(1);
        }

        /// <summary>
        /// clear 1 clears the checked cameras' new status, 0 marks them new again.
        /// </summary>
        private void SetNewStatus(int clear)
        {
            List<string> ids = CheckedIds();
            if (ids.Count == 0)
            {
                return;
            }
            // The flag, the current group and the comma-joined ids go to the service in one call.
            if (new CameraInfoService().setDeviceStatus(clear, groupId, string.Join(",", ids)) != 0)
            {
                ShowMessage("AM_2023");
            }
            ReLoadTableMsgNew();
        }

        private void linkHomeMenuItem_Click(object sender, EventArgs e)
        {
            int id = SelectedId();
            if (id >= 0)
            {
                // The address to open comes from CommonFunctions for that camera id.
                OpenAddress(new CommonFunctions().openCameraByBrowser(id));
            }
        }

        private void linkSetMenuItem_Click(object sender, EventArgs e)
        {
            int id = SelectedId();
            if (id >= 0)
            {
                // Uses the address from GetUserInfoService for the same camera id.
                OpenAddress(new GetUserInfoService().getUserConfigWeb(id));
            }
        }

        private void OpenAddress(string url)
        {
            try
            {
                // Mono's Process.Start cannot open an address on Unix; the desktop's opener can.
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", url) { UseShellExecute = false } : new ProcessStartInfo(url));
            }
            catch (Exception ex)
            {
                // The failure is logged with the address and the exception text, and the user is
                // shown the address.
                LoggerSetting.WriteLog("MainFrame", "root", "OpenAddress", url + " " + ex.Message);
                ShowMessage("AM_2231", url);
            }
        }

        private void setIpMenuItem_Click(object sender, EventArgs e)
        {
            List<string> ids = CheckedIds();
            if (ids.Count > 0)
            {
                // The dialog is modal, so the grid reloads only after it has closed.
                new CustomSettingForm(string.Join(",", ids)).ShowDialog(this);
                ReLoadTableMsgNew();
            }
        }

        private void userSettingMenuItem_Click(object sender, EventArgs e)
        {
            int id = SelectedId();
            if (id >= 0)
            {
                UserSettingForm userSetting = new UserSettingForm(id);
                // CurrentRow is non-null here because SelectedId returned an id; the IP is read
                // from the grid's "ip" column.
                userSetting.DeviceIp = dataGridView1.CurrentRow.Cells["ip"].Value.ToString();
                userSetting.ShowDialog(this);
                ReLoadTableMsgNew();
            }
        }

        private void userManageMenuItem_Click(object sender, EventArgs e)
        {
            int id = SelectedId();
            if (id >= 0)
            {
                // No reload follows this dialog.
                new UserManageForm(id).ShowDialog(this);
            }
        }

        private void downloadConfigMenuItem_Click(object sender, EventArgs e)
        {
            List<string> ids = CheckedIds();
            // Cancelling the folder dialog stops before any download.
            if (ids.Count == 0 || folderBrowserDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            List<string> failed = new List<string>();
            IConfigAndFirmware service = new ConfigAndFirmwareService();
            foreach (string id in ids)
            {
                // The chosen folder gets a trailing separator before it is handed to the service.
                if (service.downloadConfigFile(int.Parse(id), folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar) != 0)
                {
                    failed.Add(id);
                }
            }
            // Both outcomes use the same call; on success the list is empty, so any placeholder
            // receives "".
            ShowMessage(failed.Count == 0 ? "AM_2001" : "AM_2038", string.Join(",", failed));
        }

        private void setConfigMenuItem_Click(object sender, EventArgs e)
        {
            List<string> ids = CheckedIds();
            if (ids.Count == 0 || openFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The loading dialog receives the ids and the chosen file before it is shown.
            UpdateConfigLoading loading = new UpdateConfigLoading();
            loading.CamerId = string.Join(",", ids);
            loading.Path = openFileDialog1.FileName;
            loading.ShowDialog(this);
            ReLoadTableMsgNew();
        }

        private void updateFirmwareMenuItem_Click(object sender, EventArgs e)
        {
            List<string> ids = CheckedIds();
            if (ids.Count > 0)
            {
                // The firmware dialog gets the comma-joined ids and the grid reloads after it
                // closes; the MCU handler below follows the same pattern.
                new UpdateFirmwareForm1(string.Join(",", ids)).ShowDialog(this);
                ReLoadTableMsgNew();
            }
        }

        private void updateMCUMenuItem_Click(object sender, EventArgs e)
        {
            List<string> ids = CheckedIds();
            if (ids.Count > 0)
            {
                new UpdataMCUForm(string.Join(",", ids)).ShowDialog(this);
                ReLoadTableMsgNew();
            }
        }
    }
}
