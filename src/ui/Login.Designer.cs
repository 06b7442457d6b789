using System.ComponentModel;
using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class Login : Form
    {
        private IContainer components = null;
        private Label AD_lblUsername;
        private TextBox AD_txtUsername;
        private Label AD_lblPassword;
        private TextBox AD_txtPassword;
        private Label AD_lblHttpPort;
        private NumericUpDown AD_numHttpPort;
        private Button CM_btnOK;
        private Button CM_btnCancel;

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
            this.AD_lblUsername = new System.Windows.Forms.Label();
            this.AD_txtUsername = new System.Windows.Forms.TextBox();
            this.AD_lblPassword = new System.Windows.Forms.Label();
            this.AD_txtPassword = new System.Windows.Forms.TextBox();
            this.AD_lblHttpPort = new System.Windows.Forms.Label();
            this.AD_numHttpPort = new System.Windows.Forms.NumericUpDown();
            this.CM_btnOK = new System.Windows.Forms.Button();
            this.CM_btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AD_numHttpPort)).BeginInit();
            this.SuspendLayout();
            // 
            // AD_lblUsername
            // 
            this.AD_lblUsername.Location = new System.Drawing.Point(12, 15);
            this.AD_lblUsername.Name = "AD_lblUsername";
            this.AD_lblUsername.Size = new System.Drawing.Size(110, 20);
            this.AD_lblUsername.TabIndex = 0;
            // 
            // AD_txtUsername
            // 
            this.AD_txtUsername.Location = new System.Drawing.Point(128, 12);
            this.AD_txtUsername.Name = "AD_txtUsername";
            this.AD_txtUsername.Size = new System.Drawing.Size(150, 21);
            this.AD_txtUsername.TabIndex = 1;
            // 
            // AD_lblPassword
            // 
            this.AD_lblPassword.Location = new System.Drawing.Point(12, 45);
            this.AD_lblPassword.Name = "AD_lblPassword";
            this.AD_lblPassword.Size = new System.Drawing.Size(110, 20);
            this.AD_lblPassword.TabIndex = 2;
            // 
            // AD_txtPassword
            // 
            this.AD_txtPassword.Location = new System.Drawing.Point(128, 42);
            this.AD_txtPassword.Name = "AD_txtPassword";
            this.AD_txtPassword.PasswordChar = '*';
            this.AD_txtPassword.Size = new System.Drawing.Size(150, 21);
            this.AD_txtPassword.TabIndex = 3;
            // 
            // AD_lblHttpPort
            // 
            this.AD_lblHttpPort.Location = new System.Drawing.Point(12, 75);
            this.AD_lblHttpPort.Name = "AD_lblHttpPort";
            this.AD_lblHttpPort.Size = new System.Drawing.Size(110, 20);
            this.AD_lblHttpPort.TabIndex = 4;
            // 
            // AD_numHttpPort
            // 
            this.AD_numHttpPort.Location = new System.Drawing.Point(128, 72);
            this.AD_numHttpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.AD_numHttpPort.Name = "AD_numHttpPort";
            this.AD_numHttpPort.Size = new System.Drawing.Size(150, 21);
            this.AD_numHttpPort.TabIndex = 5;
            // 
            // CM_btnOK
            // 
            this.CM_btnOK.Location = new System.Drawing.Point(122, 108);
            this.CM_btnOK.Name = "CM_btnOK";
            this.CM_btnOK.Size = new System.Drawing.Size(75, 23);
            this.CM_btnOK.TabIndex = 6;
            this.CM_btnOK.Click += new System.EventHandler(this.CM_btnOK_Click);
            // 
            // CM_btnCancel
            // 
            this.CM_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CM_btnCancel.Location = new System.Drawing.Point(203, 108);
            this.CM_btnCancel.Name = "CM_btnCancel";
            this.CM_btnCancel.Size = new System.Drawing.Size(75, 23);
            this.CM_btnCancel.TabIndex = 7;
            // 
            // Login
            // 
            this.AcceptButton = this.CM_btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CM_btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 143);
            this.Controls.Add(this.AD_lblUsername);
            this.Controls.Add(this.AD_txtUsername);
            this.Controls.Add(this.AD_lblPassword);
            this.Controls.Add(this.AD_txtPassword);
            this.Controls.Add(this.AD_lblHttpPort);
            this.Controls.Add(this.AD_numHttpPort);
            this.Controls.Add(this.CM_btnOK);
            this.Controls.Add(this.CM_btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.Login_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AD_numHttpPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
