/*
 * Shows, once the dialog loads, one row per camera: its id, its IP and the status text looked up
 * by that IP. The constructor only stores the list and the lookup, and the Load handler reads
 * them, so both must be filled before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.model;
namespace SearchTool.ui
{
    /// <summary>
    /// Lists each camera of a Modify IP run with its address and the result text SetConfigWaitForm gave it.
    /// </summary>
    public partial class ResultForm : Form
    {
        private List<ConfigSetMess> config;
        private Dictionary<string, string> results;

        public ResultForm(List<ConfigSetMess> config, Dictionary<string, string> results, bool modified)
        {
            InitializeComponent();
            this.config = config;
            this.results = results;
        }

        private void ResultForm_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.install_36;
            this.Text = CommonSet.GetLangageValue("MF_menuSetIp");
            // Label strings end in a colon, full-width or ASCII; trimming turns "IP：" into "IP"
            // for the header.
            this.columnHeader1.Text = CommonSet.GetLangageValue("CS_lblCameraId").TrimEnd('：', ':');
            this.columnHeader2.Text = CommonSet.GetLangageValue("CS_lblCameraIp").TrimEnd('：', ':');
            this.columnHeader3.Text = CommonSet.GetLangageValue("DI_lblStatus").TrimEnd('：', ':');
            this.CM_btnOK.Text = CommonSet.GetLangageValue("CM_btnOK");
            foreach (ConfigSetMess mess in config)
            {
                // Every camera's IP must be a key in results or the indexer throws; cameras
                // sharing an IP show the same status.
                this.listView1.Items.Add(new ListViewItem(new string[] { mess.Id.ToString(), mess.Ip, results[mess.Ip] }));
            }
        }
    }
}
