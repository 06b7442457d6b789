using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.db;
using SearchTool.model;
using SearchTool.Resources.ui;
namespace SearchTool.ui
{
    /// <summary>
    /// Firmware upgrade of the checked cameras: takes the package (a zip holding firmware.xml, see
    /// ConfigAndFirmwareService) and the restore choice, unpacks it, lets UpdataCameraListForm pick
    /// the cameras and InformationProcess upgrade them.
    /// </summary>
    public partial class UpdateFirmwareForm1 : Form
    {
        private string cameraIds;
        private ConfigAndFirmwareService config = new ConfigAndFirmwareService();

        public UpdateFirmwareForm1(string cameraIds)
        {
            InitializeComponent();
            this.cameraIds = cameraIds;
            this.Text = CommonSet.GetLangageValue("DC_lblTitle");
            this.btnBrower.Text = CommonSet.GetLangageValue("DC_btnBrower");
            this.checkBox1.Text = CommonSet.GetLangageValue("AM_2203");
            this.btnUpgrade.Text = CommonSet.GetLangageValue("US_lblTitle");
            this.btnCancel.Text = CommonSet.GetLangageValue("CM_btnCancel");
        }

        private void btnBrower_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = openFileDialog1.FileName;
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show(CommonSet.GetLangageValue("AM_2033"), CommonSet.GetLangageValue("MessageBoxTitle"));
                return;
            }
            int nRestore = checkBox1.Checked ? 1 : 0;
            UpdataCameraLoadingProgress progress = new UpdataCameraLoadingProgress();
            if (config.Decompression(cameraIds, textBox1.Text, progress) != 0)
            {
                progress.Close();
                MessageBox.Show(CommonSet.GetLangageValue("AM_2034"), CommonSet.GetLangageValue("MessageBoxTitle"));
                return;
            }
            List<CameraForUpdataInfor> list = (List<CameraForUpdataInfor>)config.GetCameraInfo(cameraIds, nRestore, progress);
            progress.VisibalForm();
            if (list.Count == 0)
            {
                progress.Close();
                config.Releaseresources();
                MessageBox.Show(string.Format(CommonSet.GetLangageValue("AM_2035"), cameraIds), CommonSet.GetLangageValue("MessageBoxTitle"));
                return;
            }
            UpdataCameraListForm listForm = new UpdataCameraListForm(list, textBox1.Text, config);
            if (listForm.ShowDialog(this) != DialogResult.OK)
            {
                progress.Close();
                config.Releaseresources();
                return;
            }
            string chosenIds = string.Join(",", listForm.CameraIdList.ConvertAll(delegate(int id) { return id.ToString(); }).ToArray());
            // Read again, so that a login made in the list comes with each camera.
            List<CameraForUpdataInfor> chosen = (List<CameraForUpdataInfor>)config.GetCameraInfo(chosenIds, nRestore, progress);
            InformationProcess informationProcess = new InformationProcess(chosenIds, textBox1.Text, nRestore, progress, this, chosen);
            informationProcess.ShowDialog(this);
            progress.Close();
            // InformationProcess closes this dialog when it has released the upgrade, but Mono
            // ignores Close on a form disabled by its modal child, so it is repeated here.
            if (config.Releaseresources() == 0)
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
