using System.ComponentModel;
using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class CustomSettingForm : Form
    {
        private IContainer components = null;
        private Label CS_lblCameraId;
        private ComboBox CS_cboCameraId;
        private Label CS_lblCameraIp;
        private TextBox CS_txtCameraIp;
        private Label CS_lblDhcp;
        private CheckBox CS_chkDhcp;
        private Label CS_lblNetmask;
        private TextBox CS_txtNetmask;
        private Label CS_lblGateway;
        private TextBox CS_txtGateway;
        private Label CS_lblDns;
        private TextBox CS_txtDns;
        private Button CS_btnSet;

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
            this.CS_lblCameraId = new System.Windows.Forms.Label();
            this.CS_cboCameraId = new System.Windows.Forms.ComboBox();
            this.CS_lblCameraIp = new System.Windows.Forms.Label();
            this.CS_txtCameraIp = new System.Windows.Forms.TextBox();
            this.CS_lblDhcp = new System.Windows.Forms.Label();
            this.CS_chkDhcp = new System.Windows.Forms.CheckBox();
            this.CS_lblNetmask = new System.Windows.Forms.Label();
            this.CS_txtNetmask = new System.Windows.Forms.TextBox();
            this.CS_lblGateway = new System.Windows.Forms.Label();
            this.CS_txtGateway = new System.Windows.Forms.TextBox();
            this.CS_lblDns = new System.Windows.Forms.Label();
            this.CS_txtDns = new System.Windows.Forms.TextBox();
            this.CS_btnSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CS_lblCameraId
            // 
            this.CS_lblCameraId.Location = new System.Drawing.Point(12, 15);
            this.CS_lblCameraId.Name = "CS_lblCameraId";
            this.CS_lblCameraId.Size = new System.Drawing.Size(100, 20);
            this.CS_lblCameraId.TabIndex = 0;
            // 
            // CS_cboCameraId
            // 
            this.CS_cboCameraId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CS_cboCameraId.Location = new System.Drawing.Point(118, 12);
            this.CS_cboCameraId.Name = "CS_cboCameraId";
            this.CS_cboCameraId.Size = new System.Drawing.Size(150, 20);
            this.CS_cboCameraId.TabIndex = 1;
            this.CS_cboCameraId.SelectedIndexChanged += new System.EventHandler(this.CS_cboCameraId_SelectedIndexChanged);
            // 
            // CS_lblCameraIp
            // 
            this.CS_lblCameraIp.Location = new System.Drawing.Point(12, 45);
            this.CS_lblCameraIp.Name = "CS_lblCameraIp";
            this.CS_lblCameraIp.Size = new System.Drawing.Size(100, 20);
            this.CS_lblCameraIp.TabIndex = 2;
            // 
            // CS_txtCameraIp
            // 
            this.CS_txtCameraIp.Location = new System.Drawing.Point(118, 42);
            this.CS_txtCameraIp.Name = "CS_txtCameraIp";
            this.CS_txtCameraIp.Size = new System.Drawing.Size(150, 21);
            this.CS_txtCameraIp.TabIndex = 3;
            // 
            // CS_lblDhcp
            // 
            this.CS_lblDhcp.Location = new System.Drawing.Point(12, 75);
            this.CS_lblDhcp.Name = "CS_lblDhcp";
            this.CS_lblDhcp.Size = new System.Drawing.Size(100, 20);
            this.CS_lblDhcp.TabIndex = 4;
            // 
            // CS_chkDhcp
            // 
            this.CS_chkDhcp.Location = new System.Drawing.Point(118, 72);
            this.CS_chkDhcp.Name = "CS_chkDhcp";
            this.CS_chkDhcp.Size = new System.Drawing.Size(150, 20);
            this.CS_chkDhcp.TabIndex = 5;
            // 
            // CS_lblNetmask
            // 
            this.CS_lblNetmask.Location = new System.Drawing.Point(12, 105);
            this.CS_lblNetmask.Name = "CS_lblNetmask";
            this.CS_lblNetmask.Size = new System.Drawing.Size(100, 20);
            this.CS_lblNetmask.TabIndex = 6;
            // 
            // CS_txtNetmask
            // 
            this.CS_txtNetmask.Location = new System.Drawing.Point(118, 102);
            this.CS_txtNetmask.Name = "CS_txtNetmask";
            this.CS_txtNetmask.Size = new System.Drawing.Size(150, 21);
            this.CS_txtNetmask.TabIndex = 7;
            // 
            // CS_lblGateway
            // 
            this.CS_lblGateway.Location = new System.Drawing.Point(12, 135);
            this.CS_lblGateway.Name = "CS_lblGateway";
            this.CS_lblGateway.Size = new System.Drawing.Size(100, 20);
            this.CS_lblGateway.TabIndex = 8;
            // 
            // CS_txtGateway
            // 
            this.CS_txtGateway.Location = new System.Drawing.Point(118, 132);
            this.CS_txtGateway.Name = "CS_txtGateway";
            this.CS_txtGateway.Size = new System.Drawing.Size(150, 21);
            this.CS_txtGateway.TabIndex = 9;
            // 
            // CS_lblDns
            // 
            this.CS_lblDns.Location = new System.Drawing.Point(12, 165);
            this.CS_lblDns.Name = "CS_lblDns";
            this.CS_lblDns.Size = new System.Drawing.Size(100, 20);
            this.CS_lblDns.TabIndex = 10;
            // 
            // CS_txtDns
            // 
            this.CS_txtDns.Location = new System.Drawing.Point(118, 162);
            this.CS_txtDns.Name = "CS_txtDns";
            this.CS_txtDns.Size = new System.Drawing.Size(150, 21);
            this.CS_txtDns.TabIndex = 11;
            // 
            // CS_btnSet
            // 
            this.CS_btnSet.Location = new System.Drawing.Point(193, 198);
            this.CS_btnSet.Name = "CS_btnSet";
            this.CS_btnSet.Size = new System.Drawing.Size(75, 23);
            this.CS_btnSet.TabIndex = 12;
            this.CS_btnSet.Click += new System.EventHandler(this.CS_btnSet_Click);
            // 
            // CustomSettingForm
            // 
            this.AcceptButton = this.CS_btnSet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 233);
            this.Controls.Add(this.CS_lblCameraId);
            this.Controls.Add(this.CS_cboCameraId);
            this.Controls.Add(this.CS_lblCameraIp);
            this.Controls.Add(this.CS_txtCameraIp);
            this.Controls.Add(this.CS_lblDhcp);
            this.Controls.Add(this.CS_chkDhcp);
            this.Controls.Add(this.CS_lblNetmask);
            this.Controls.Add(this.CS_txtNetmask);
            this.Controls.Add(this.CS_lblGateway);
            this.Controls.Add(this.CS_txtGateway);
            this.Controls.Add(this.CS_lblDns);
            this.Controls.Add(this.CS_txtDns);
            this.Controls.Add(this.CS_btnSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CustomSettingForm";
            this.Load += new System.EventHandler(this.CustomSettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
