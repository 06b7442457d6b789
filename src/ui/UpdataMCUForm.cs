using System;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.control.db;
namespace SearchTool.ui
{
    /// <summary>
    /// MCU upgrade of the checked cameras with an MCU file (&lt;xml&gt;&lt;mcu&gt;VERSION&lt;/mcu&gt;&lt;/xml&gt;);
    /// Exit during the upgrade cancels it, and the dialog closes when the upgrade has ended.
    /// </summary>
    public partial class UpdataMCUForm : Form
    {
        private string cameraIds;
        private ConfigAndMCUService mcuService = new ConfigAndMCUService();
        private UpdateMCUProCessForm progress;

        public UpdataMCUForm(string cameraIds)
        {
            InitializeComponent();
            this.cameraIds = cameraIds;
            this.Text = CommonSet.GetLangageValue("MC_btnUpdate");
            this.btnBrower.Text = CommonSet.GetLangageValue("DC_btnMCUBrower");
            this.btnUpdate.Text = CommonSet.GetLangageValue("MC_btnUpdate");
            this.btnCancel.Text = CommonSet.GetLangageValue("MC_btnCancel");
        }

        private void btnBrower_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = openFileDialog1.FileName;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show(CommonSet.GetLangageValue("AM_2045"), CommonSet.GetLangageValue("MessageBoxTitle"));
                return;
            }
            btnUpdate.Enabled = false;
            progress = new UpdateMCUProCessForm();
            // Below this dialog, so that Exit stays within reach.
            progress.Location = new System.Drawing.Point(this.Left, this.Bottom);
            progress.Show(this);
            mcuService.UpdateMCUs(cameraIds, textBox1.Text, progress, this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// While the upgrade runs, closing only cancels it; UpdateFinish closes the dialog.
        /// </summary>
        private void UpdataMCUForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (progress != null)
            {
                mcuService.UpdateCancel();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Called by UpdateMCUs at the end (from the device library's thread) with the ids of the
        /// cameras that failed, comma-joined; empty when all were upgraded.
        /// </summary>
        public void UpdateFinish(string failedIds)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(UpdateFinish), failedIds);
                return;
            }
            progress.Close();
            progress = null;
            MessageBox.Show(failedIds == "" ? CommonSet.GetLangageValue("AM_2001") : string.Format(CommonSet.GetLangageValue("AM_2046"), failedIds), CommonSet.GetLangageValue("MessageBoxTitle"));
            this.Close();
        }
    }
}
