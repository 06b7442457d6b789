/*
 * Shows and edits the user accounts of one camera through an IGetCameraAccount service created
 * with the form. Loading sets the localized texts, then fills the list from getCameraCount.
 * Picking a list entry copies its name into the username box, so add, set and delete act on
 * whatever that box holds at the click. Each of those three passes the camera id and the trimmed
 * name to the service and hands its return code to Done.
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
    /// The accounts of one camera: "+" adds the user typed, Set gives a listed user the new
    /// password, "-" deletes the user; the list is read again after each of them.
    /// </summary>
    public partial class UserManageForm : Form
    {
        private int cameraId;
        private IGetCameraAccount accountService = new CameraAccountService();

        public UserManageForm(int cameraId)
        {
            InitializeComponent();
            this.cameraId = cameraId;
        }

        private void UserManageForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.install_36;
            this.Text = CommonSet.GetLangageValue("UM_lblTitle");
            this.AD_lblUsername.Text = CommonSet.GetLangageValue("AD_lblUsername");
            this.AD_lblPassword.Text = CommonSet.GetLangageValue("AD_lblPassword");
            this.CS_btnSet.Text = CommonSet.GetLangageValue("CS_btnSet");
            LoadAccounts();
        }

        private void LoadAccounts()
        {
            // The list is cleared first, so each reload replaces the entries instead of adding to
            // them; only each member's UserName is shown.
            this.UM_lstAccount.Items.Clear();
            foreach (UserMember member in accountService.getCameraCount(cameraId))
            {
                this.UM_lstAccount.Items.Add(member.UserName);
            }
        }

        private void UM_lstAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null when nothing is selected; the username box then keeps its current text.
            if (this.UM_lstAccount.SelectedItem != null)
            {
                this.AD_txtUsername.Text = this.UM_lstAccount.SelectedItem.ToString();
            }
        }

        private void UM_btnAdd_Click(object sender, EventArgs e)
        {
            // The name is trimmed but the password is passed as typed, so spaces in a password are
            // kept.
            Done(accountService.addCameraCount(cameraId, this.AD_txtUsername.Text.Trim(), this.AD_txtPassword.Text));
        }

        private void CS_btnSet_Click(object sender, EventArgs e)
        {
            Done(accountService.modifyCameraCount(cameraId, this.AD_txtUsername.Text.Trim(), this.AD_txtPassword.Text));
        }

        private void UM_btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs only the name, so the password box is ignored here.
            Done(accountService.delCameraCount(cameraId, this.AD_txtUsername.Text.Trim()));
        }

        /// <summary>
        /// Tells of a refused operation and shows the accounts as the camera now has them.
        /// </summary>
        private void Done(int ret)
        {
            // Any nonzero return code is treated as a refusal.
            if (ret != 0)
            {
                MessageBox.Show(CommonSet.GetLangageValue("AM_2002"), CommonSet.GetLangageValue("MessageBoxTitle"));
            }
            LoadAccounts();
        }
    }
}
