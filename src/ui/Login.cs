/*
 * Collects a login and an HTTP port for the upgrade in one of two modes, chosen by which
 * constructor ran; OK tests whether cameras is null to pick the path. Cancel closes the form with
 * DialogResult.Cancel through the designer setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.control;
using SearchTool.db;
using SearchTool.model;
using SearchTool.Resources.ui;
namespace SearchTool.ui
{
    /// <summary>
    /// Logs the upgrade's cameras in. With a list it checks them all with CheckUserAllOrSingel and
    /// hands the results to InformationProcess.ListCheckCamer; with one camera it sets its login
    /// with SetUserPassword and closes with OK only when that succeeds.
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// Null in single-camera mode; CM_btnOK_Click relies on that to choose its path.
        /// </summary>
        private List<CameraForUpdataInfor> cameras;
        /// <summary>
        /// cameraId, ip and streamPort are only set and used in single-camera mode.
        /// </summary>
        private int cameraId;
        private string ip;
        private int streamPort;
        private InformationProcess process;

        public Login(List<CameraForUpdataInfor> cameras, InformationProcess process)
        {
            InitializeComponent();
            this.cameras = cameras;
            this.process = process;
            // Prefills from the first camera only; an empty list leaves the fields blank and the
            // port at 0.
            if (cameras.Count > 0)
            {
                this.AD_txtUsername.Text = cameras[0].User;
                this.AD_txtPassword.Text = cameras[0].Password;
                // A value outside 0–65535 makes NumericUpDown throw ArgumentOutOfRangeException,
                // since Maximum is 65535 and Minimum stays 0.
                this.AD_numHttpPort.Value = cameras[0].HttpPort;
            }
        }

        public Login(int cameraId, string ip, int httpPort, int streamPort, string user, string password, InformationProcess process)
        {
            InitializeComponent();
            this.cameraId = cameraId;
            this.ip = ip;
            this.streamPort = streamPort;
            this.process = process;
            this.AD_txtUsername.Text = user;
            this.AD_txtPassword.Text = password;
            this.AD_numHttpPort.Value = httpPort;
        }

        private void Login_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.install_36;
            this.Text = CommonSet.GetLangageValue("MF_menuUserSetting");
            this.AD_lblUsername.Text = CommonSet.GetLangageValue("AD_lblUsername");
            this.AD_lblPassword.Text = CommonSet.GetLangageValue("AD_lblPassword");
            this.AD_lblHttpPort.Text = CommonSet.GetLangageValue("AD_lblHttpPort");
            this.CM_btnOK.Text = CommonSet.GetLangageValue("CM_btnOK");
            this.CM_btnCancel.Text = CommonSet.GetLangageValue("CM_btnCancel");
        }

        private void CM_btnOK_Click(object sender, EventArgs e)
        {
            IGetUserInfo userService = new GetUserInfoService();
            // The user name is trimmed, but the password is passed exactly as typed.
            string user = this.AD_txtUsername.Text.Trim();
            int httpPort = (int)this.AD_numHttpPort.Value;
            if (cameras == null)
            {
                // A nonzero return shows the AM_2000 message and leaves the form open.
                if (userService.SetUserPassword(cameraId, ip, user, this.AD_txtPassword.Text, httpPort, streamPort, "0", true) != 0)
                {
                    MessageBox.Show(CommonSet.GetLangageValue("AM_2000"), CommonSet.GetLangageValue("MessageBoxTitle"));
                    return;
                }
            }
            else
            {
                List<string> ids = new List<string>();
                foreach (CameraForUpdataInfor camera in cameras)
                {
                    ids.Add(camera.ICamId.ToString());
                }
                // The ids are joined with commas, so ICamId 3 and 7 give "3,7"; the results go to
                // process, and the form closes with OK whatever they hold.
                process.ListCheckCamer = userService.CheckUserAllOrSingel(string.Join(",", ids.ToArray()), httpPort, user, this.AD_txtPassword.Text);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
