using System.ComponentModel;
using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class UserManageForm : Form
    {
        private IContainer components = null;
        private ListBox UM_lstAccount;
        private Label AD_lblUsername;
        private TextBox AD_txtUsername;
        private Label AD_lblPassword;
        private TextBox AD_txtPassword;
        private Button UM_btnAdd;
        private Button CS_btnSet;
        private Button UM_btnDelete;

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
            this.UM_lstAccount = new System.Windows.Forms.ListBox();
            this.AD_lblUsername = new System.Windows.Forms.Label();
            this.AD_txtUsername = new System.Windows.Forms.TextBox();
            this.AD_lblPassword = new System.Windows.Forms.Label();
            this.AD_txtPassword = new System.Windows.Forms.TextBox();
            this.UM_btnAdd = new System.Windows.Forms.Button();
            this.CS_btnSet = new System.Windows.Forms.Button();
            this.UM_btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UM_lstAccount
            // 
            this.UM_lstAccount.Location = new System.Drawing.Point(12, 12);
            this.UM_lstAccount.Name = "UM_lstAccount";
            this.UM_lstAccount.Size = new System.Drawing.Size(266, 100);
            this.UM_lstAccount.TabIndex = 0;
            this.UM_lstAccount.SelectedIndexChanged += new System.EventHandler(this.UM_lstAccount_SelectedIndexChanged);
            // 
            // AD_lblUsername
            // 
            this.AD_lblUsername.Location = new System.Drawing.Point(12, 125);
            this.AD_lblUsername.Name = "AD_lblUsername";
            this.AD_lblUsername.Size = new System.Drawing.Size(110, 20);
            this.AD_lblUsername.TabIndex = 1;
            // 
            // AD_txtUsername
            // 
            this.AD_txtUsername.Location = new System.Drawing.Point(128, 122);
            this.AD_txtUsername.Name = "AD_txtUsername";
            this.AD_txtUsername.Size = new System.Drawing.Size(150, 21);
            this.AD_txtUsername.TabIndex = 2;
            // 
            // AD_lblPassword
            // 
            this.AD_lblPassword.Location = new System.Drawing.Point(12, 155);
            this.AD_lblPassword.Name = "AD_lblPassword";
            this.AD_lblPassword.Size = new System.Drawing.Size(110, 20);
            this.AD_lblPassword.TabIndex = 3;
            // 
            // AD_txtPassword
            // 
            this.AD_txtPassword.Location = new System.Drawing.Point(128, 152);
            this.AD_txtPassword.Name = "AD_txtPassword";
            this.AD_txtPassword.PasswordChar = '*';
            this.AD_txtPassword.Size = new System.Drawing.Size(150, 21);
            this.AD_txtPassword.TabIndex = 4;
            // 
            // UM_btnAdd
            // 
            this.UM_btnAdd.Location = new System.Drawing.Point(12, 188);
            this.UM_btnAdd.Name = "UM_btnAdd";
            this.UM_btnAdd.Size = new System.Drawing.Size(40, 23);
            this.UM_btnAdd.TabIndex = 5;
            this.UM_btnAdd.Text = "+";
            this.UM_btnAdd.Click += new System.EventHandler(this.UM_btnAdd_Click);
            // 
            // CS_btnSet
            // 
            this.CS_btnSet.Location = new System.Drawing.Point(128, 188);
            this.CS_btnSet.Name = "CS_btnSet";
            this.CS_btnSet.Size = new System.Drawing.Size(75, 23);
            this.CS_btnSet.TabIndex = 6;
            this.CS_btnSet.Click += new System.EventHandler(this.CS_btnSet_Click);
            // 
            // UM_btnDelete
            // 
            this.UM_btnDelete.Location = new System.Drawing.Point(58, 188);
            this.UM_btnDelete.Name = "UM_btnDelete";
            this.UM_btnDelete.Size = new System.Drawing.Size(40, 23);
            this.UM_btnDelete.TabIndex = 7;
            this.UM_btnDelete.Text = "-";
            this.UM_btnDelete.Click += new System.EventHandler(this.UM_btnDelete_Click);
            // 
            // UserManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 223);
            this.Controls.Add(this.UM_lstAccount);
            this.Controls.Add(this.AD_lblUsername);
            this.Controls.Add(this.AD_txtUsername);
            this.Controls.Add(this.AD_lblPassword);
            this.Controls.Add(this.AD_txtPassword);
            this.Controls.Add(this.UM_btnAdd);
            this.Controls.Add(this.CS_btnSet);
            this.Controls.Add(this.UM_btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserManageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UserManageForm";
            this.Load += new System.EventHandler(this.UserManageForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
