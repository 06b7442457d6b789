using System;
using System.Windows.Forms;
namespace SearchTool.ui
{
    /// <summary>
    /// Progress of the MCU upgrade: the camera being upgraded and its percent.
    /// </summary>
    public partial class UpdateMCUProCessForm : Form
    {
        public UpdateMCUProCessForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called from the device library's thread for each step of each camera.
        /// </summary>
        public void SetProcess(int cameraId, int percent)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int, int>(SetProcess), cameraId, percent);
                return;
            }
            progressBar1.Value = percent;
            label1.Text = cameraId + ": " + percent + "%";
        }
    }
}
