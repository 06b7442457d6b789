using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using SearchTool.control;
using System.Security;
using SearchTool.common;
using SearchTool.log;
using SearchTool.db;
using SearchTool.model;
using System.IO;
using System.Timers;
namespace SearchTool.ui
{
    public partial class UpdateConfigLoading : Form
    {
        private IContainer components = null;
        private string camerId ="";
        private string path ="";
        private Label label1;
        private BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;

        public string CamerId
        {
            get { return camerId; }
            set { camerId = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        /// <summary>
        /// 清除使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateConfigLoading));
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Image = global::SearchTool.Properties.Resources.lanreren2;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 56);
            this.label1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // UpdateConfigLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(195, 56);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdateConfigLoading";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UpdateConfigLoading";
            this.Load += new System.EventHandler(this.UpdateConfigLoading_Load);
            this.ResumeLayout(false);

        }

        #endregion


        public UpdateConfigLoading()
        {
            InitializeComponent();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            String[] configArr = camerId.Split(',');
            string returnMassege = "";
            int faillCount=0;
            bool flag = false;
            for (int i = 0; i < configArr.Length; i++)
            {
                IConfigAndFirmware configAndFirmwareService = new ConfigAndFirmwareService();
                int result = configAndFirmwareService.updateConfigFile(path, configArr[i]);
                if (0 == result)
                {
                    returnMassege = returnMassege  + "Number "+CommonSet.cameraTable[configArr[i].ToString()].ToString()+": " + CommonSet.GetLangageValue("AM_2037").ToString() + CommonSet.GetLangageValue("AM_2082").ToString() + " \r\n";
                }
                else
                {
                    returnMassege = returnMassege + "Number " + CommonSet.cameraTable[configArr[i].ToString()].ToString() + ": " + CommonSet.GetLangageValue("AM_2038").ToString() +" \r\n";
                    flag = true;
                }
                faillCount++;
            }
            // Shown from the thread of this form: Mono mixes up the modal windows of two threads.
            if(!flag)
            {
             returnMassege = CommonSet.GetLangageValue("AM_2039").ToString();
             this.Invoke((MethodInvoker)delegate { MessageBox.Show(string.Format("{0}{1}", returnMassege, CommonSet.GetLangageValue("AM_2082").ToString()), CommonSet.GetLangageValue("MessageBoxTitle").ToString()); });
            }
            else
            {
            this.Invoke((MethodInvoker)delegate { MessageBox.Show(returnMassege, CommonSet.GetLangageValue("MessageBoxTitle").ToString()); });
            }
            GetData(); 
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LoggerSetting.WriteLog("UpdateConfigLoading", "root", "backgroundWorker1_DoWork", e.Error.Message);
                MessageBox.Show(CommonSet.GetLangageValue("AM_2038").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
            }
            this.Close();
        }

        private void UpdateConfigLoading_Load(object sender, EventArgs e)
        {
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;

            if (!backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Causes a delay of 0.3 seconds,
        /// so that the user can see the attribute of the camera updated.
        /// </summary>
        private void GetData()
        {
            System.Threading.Thread.Sleep(300);
        }
    }
}
