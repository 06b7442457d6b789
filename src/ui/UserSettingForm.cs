/*
 * Opens for one camera, fills the user name and both ports from the stored camera record on Load,
 * and on OK passes the typed values to SetUserPassword once the two password boxes agree. DeviceIp
 * is read on Load for the label and again on OK for the call, so the caller sets it before showing
 * the form. The password boxes always start empty, since neither Load nor the designer fills them.
 */
using System;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.control;
using SearchTool.db;
using SearchTool.model;
namespace SearchTool.ui
{
    /// <summary>
    /// Sets the user, password and ports the program logs in to one camera with (prefilled with
    /// the stored ones). Result holds the code of SetUserPassword (0 = logged in); the form closes
    /// with OK once it has been called.
    /// </summary>
    public partial class UserSettingForm : Form
    {
        /// <summary>
        /// Key of the stored camera, used both to prefill the fields and in the login call.
        /// </summary>
        private int cameraId;

        public UserSettingForm(int cameraId)
        {
            InitializeComponent();
            this.cameraId = cameraId;
        }

        public string DeviceIp { get; set; }

        public int Result { get; set; }

        private void UserSettingForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.install_36;
            this.Text = CommonSet.GetLangageValue("MF_menuUserSetting");
            this.AD_lblIpaddress.Text = CommonSet.GetLangageValue("AD_lblIpaddress");
            this.AD_lblUsername.Text = CommonSet.GetLangageValue("AD_lblUsername");
            this.AD_lblPassword.Text = CommonSet.GetLangageValue("AD_lblPassword");
            this.AD_lblPasswordConfirm.Text = CommonSet.GetLangageValue("AD_lblPasswordConfirm");
            this.AD_lblHttpPort.Text = CommonSet.GetLangageValue("AD_lblHttpPort");
            this.AD_lblStreamPort.Text = CommonSet.GetLangageValue("AD_lblStreamPort");
            this.CM_btnOK.Text = CommonSet.GetLangageValue("CM_btnOK");
            this.CM_btnCancel.Text = CommonSet.GetLangageValue("CM_btnCancel");
            IGetCameraInfo infoService = new CameraInfoService();
            // Each returned record overwrites the fields, so the last one wins. With no record,
            // the boxes keep their empty text and zero ports. A stored port above 65535 would make
            // the Value setter throw, since that is the spin boxes' Maximum.
            foreach (CameraMess mess in infoService.getSelectedDeviceMsg(cameraId, "yes"))
            {
                this.AD_txtUsername.Text = mess.User;
                this.AD_numHttpPort.Value = mess.HttpPort;
                this.AD_numStreamPort.Value = mess.StreamPort;
            }
            this.AD_lblIp.Text = DeviceIp;
        }

        private void CM_btnOK_Click(object sender, EventArgs e)
        {
            // The passwords are compared untrimmed, while the user name is trimmed. On a mismatch
            // the dialog stays open and Result is left unchanged.
            if (this.AD_txtPassword.Text != this.AD_txtPasswordConfirm.Text)
            {
                MessageBox.Show(CommonSet.GetLangageValue("AM_2000"), CommonSet.GetLangageValue("MessageBoxTitle"));
                return;
            }
            IGetUserInfo userService = new GetUserInfoService();
            Result = userService.SetUserPassword(cameraId, DeviceIp, this.AD_txtUsername.Text.Trim(), this.AD_txtPassword.Text, (int)this.AD_numHttpPort.Value, (int)this.AD_numStreamPort.Value, "0", true);
            if (Result != 0)
            {
                MessageBox.Show(CommonSet.GetLangageValue("AM_2000"), CommonSet.GetLangageValue("MessageBoxTitle"));
            }
            // This is set even when Result is nonzero, so callers read Result to learn whether the
            // login worked.
            this.DialogResult = DialogResult.OK;
        }
    }
}
