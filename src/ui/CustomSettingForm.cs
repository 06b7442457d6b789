/*
 * Loads network settings for a comma-separated set of camera ids into a list that stays
 * index-aligned with the combo box, because Load appends to both together. Switching cameras and
 * pressing Set both first write the edit fields back into the shown entry, so no camera's edits
 * are lost.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.control;
using SearchTool.db;
using SearchTool.model;
namespace SearchTool.ui
{
    /// <summary>
    /// Modify IP: one ConfigSetMess per checked camera, prefilled from its network settings. The
    /// ID box steps through the cameras, each keeping its own edits, and Set hands them all to
    /// SetConfigWaitForm.
    /// </summary>
    public partial class CustomSettingForm : Form
    {
        private string cameraIds;
        /// <summary>
        /// Parallel to CS_cboCameraId.Items: entry i holds the settings for combo item i.
        /// </summary>
        private List<ConfigSetMess> config = new List<ConfigSetMess>();
        /// <summary>
        /// The settings currently in the edit fields; null until the first selection, which is why
        /// KeepShown returns early then.
        /// </summary>
        private ConfigSetMess shown;

        public CustomSettingForm(string cameraIds)
        {
            InitializeComponent();
            this.cameraIds = cameraIds;
        }

        private void CustomSettingForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.install_36;
            this.Text = CommonSet.GetLangageValue("CS_lblTitle");
            this.CS_lblCameraId.Text = CommonSet.GetLangageValue("CS_lblCameraId");
            this.CS_lblCameraIp.Text = CommonSet.GetLangageValue("CS_lblCameraIp");
            this.CS_lblDhcp.Text = CommonSet.GetLangageValue("CS_lblDhcp");
            this.CS_lblNetmask.Text = CommonSet.GetLangageValue("CS_lblNetmask");
            this.CS_lblGateway.Text = CommonSet.GetLangageValue("CS_lblGateway");
            this.CS_lblDns.Text = CommonSet.GetLangageValue("CS_lblDns");
            this.CS_btnSet.Text = CommonSet.GetLangageValue("CS_btnSet");
            IGetCameraInfo infoService = new CameraInfoService();
            foreach (string id in cameraIds.Split(','))
            {
                // Each returned row adds one entry, so an id with two rows appears twice in the
                // combo box and an id with none is left out.
                foreach (CameraMess mess in infoService.getDeviceNetInfo(int.Parse(id)))
                {
                    ConfigSetMess set = new ConfigSetMess();
                    set.Id = int.Parse(id);
                    set.Ip = mess.Ip;
                    // Only the exact string "Yes" maps to "1"; any other value, null included,
                    // becomes "0".
                    set.Dhcp = mess.Dhcp == "Yes" ? "1" : "0";
                    set.Netmask = mess.NetMask;
                    set.Gateway = mess.GateWay;
                    set.Dns = mess.Dns;
                    // The net info lacks DNS2, and an empty one would clear the camera's.
                    foreach (CameraMess more in infoService.getSelectedDeviceMsg(set.Id, "no"))
                    {
                        // When several rows come back, the last one's Dns2 wins; with none, DNS2
                        // stays null.
                        set.DNS2 = more.Dns2;
                    }
                    config.Add(set);
                    this.CS_cboCameraId.Items.Add(id);
                }
            }
            if (this.CS_cboCameraId.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which fills the fields for the
                // first camera.
                this.CS_cboCameraId.SelectedIndex = 0;
            }
        }

        private void CS_cboCameraId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Must run before shown is replaced, or the edits made to the previous camera would be
            // lost.
            KeepShown();
            shown = config[this.CS_cboCameraId.SelectedIndex];
            this.CS_txtCameraIp.Text = shown.Ip;
            this.CS_chkDhcp.Checked = shown.Dhcp == "1";
            this.CS_txtNetmask.Text = shown.Netmask;
            this.CS_txtGateway.Text = shown.Gateway;
            this.CS_txtDns.Text = shown.Dns;
        }

        /// <summary>
        /// Writes the fields back into the settings of the camera they show.
        /// </summary>
        private void KeepShown()
        {
            if (shown == null)
            {
                return;
            }
            // Trims each field; DNS2 has no field, so it keeps the value read at load.
            shown.Ip = this.CS_txtCameraIp.Text.Trim();
            shown.Dhcp = this.CS_chkDhcp.Checked ? "1" : "0";
            shown.Netmask = this.CS_txtNetmask.Text.Trim();
            shown.Gateway = this.CS_txtGateway.Text.Trim();
            shown.Dns = this.CS_txtDns.Text.Trim();
        }

        private void CS_btnSet_Click(object sender, EventArgs e)
        {
            // Saves the on-screen camera's edits, which no selection change has captured yet.
            KeepShown();
            SetConfigWaitForm waitForm = new SetConfigWaitForm();
            waitForm.Config = config;
            waitForm.ShowDialog(this);
            // Reached once the wait dialog closes, whatever its outcome.
            this.DialogResult = DialogResult.OK;
        }
    }
}
