using System.Collections.Generic;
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
using System.Timers;
namespace SearchTool.ui
{
    public partial class SetConfigWaitForm : Form
    {
        private IContainer components = null;
        private Label label1;
        private BackgroundWorker backgroundWorker1;
        Dictionary<string, string> modifiedResults = new Dictionary<string, string>();
        /// <summary>
        /// config config information input from user
        /// </summary>
        private List<ConfigSetMess> config;

        /// <summary>
        /// dns2 input from user
        /// </summary>
        private string dns2;

        /// <summary>
        /// config config information input from user
        /// </summary>
        internal List<ConfigSetMess> Config
        {
            get { return config; }
            set { config = value; }
        }

        /// <summary>
        /// get the dns2 input from user
        /// </summary>
        public string Dns2
        {
            get { return dns2; }
            set { dns2 = value; }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetConfigWaitForm));
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Image = global::SearchTool.Properties.Resources.lanreren333;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 56);
            this.label1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // SetConfigWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(195, 56);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetConfigWaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SetConfigWaitForm";
            this.Load += new System.EventHandler(this.SetConfigWaitForm_Load);
            this.ResumeLayout(false);

        }

        #endregion


        public SetConfigWaitForm()
        {
            InitializeComponent();
        }

        private void SetConfigWaitForm_Load(object sender, EventArgs e)
        {
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            if (!backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            IGetCameraInfo infoService = new CameraInfoService();
            int result ;
            for (int i = 0; i < config.Count; i++)
            {
                result = -1;
                if (null != dns2)
                {
                    result = infoService.setDeviceNetInfoByGroup(Config[i].Id, Config[i].Dhcp, Config[i].Ip, Config[i].Gateway, Config[i].Netmask, Config[i].Dns, dns2);
                }
                else
                {
                    result = infoService.setDeviceNetInfoByGroup(Config[i].Id, Config[i].Dhcp, Config[i].Ip, Config[i].Gateway, Config[i].Netmask, Config[i].Dns, Config[i].DNS2);
                }
                if (-20 == result)
                {
                    // Shown from the thread of this form: Mono mixes up the modal windows of two threads.
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show("The IP address is in use", "Message"); });
                    return;
                }
                if ( 0 == result )
                {
                    modifiedResults.Add(config[i].Ip, CommonSet.GetLangageValue("AM_2065").ToString());
                }
                else
                {
                    modifiedResults.Add(config[i].Ip, CommonSet.GetLangageValue("AM_2066").ToString());
                }
            }
            GetData();
            ResultForm resultForm = new ResultForm(config, modifiedResults ,true);
            this.Invoke((MethodInvoker)delegate { resultForm.ShowDialog(this); });
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LoggerSetting.WriteLog("SetConfigWaitForm", "root", "backgroundWorker1_DoWork", e.Error.Message);
                MessageBox.Show(CommonSet.GetLangageValue("AM_2066").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
            }
            this.Close();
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
