namespace SearchTool
{
    partial class MainFrame
    {
        private System.ComponentModel.IContainer components = null;
        private SearchTool.common.GetVersion gv = new SearchTool.common.GetVersion(false);
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem searchMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupMenu;
        private System.Windows.Forms.ToolStripMenuItem addGroupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameGroupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteGroupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyGroupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveGroupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cameraMenu;
        private System.Windows.Forms.ToolStripMenuItem addCameraMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteCameraMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rebootMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeStatusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearStatusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setIpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userSettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userManageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linkHomeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linkSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenu;
        private System.Windows.Forms.ToolStripMenuItem downloadConfigMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setConfigMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateFirmwareMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateMCUMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn;
        private System.Windows.Forms.GroupBox detailsGroupBox;
        private System.Windows.Forms.Label detailsLabel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel allLabel;
        private System.Windows.Forms.ToolStripStatusLabel newLabel;
        private System.Windows.Forms.ToolStripStatusLabel errorLabel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.searchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addCameraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCameraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebootMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setIpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkHomeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateFirmwareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMCUMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.checkColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.detailsGroupBox = new System.Windows.Forms.GroupBox();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.allLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.newLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.errorLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.detailsGroupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.groupMenu,
            this.cameraMenu,
            this.toolMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchMenuItem,
            this.refreshMenuItem,
            this.selectAllToolStripMenuItem,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.searchMenuItem.Name = "searchMenuItem";
            this.searchMenuItem.Click += new System.EventHandler(this.searchMenuItem_Click);
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.Click += new System.EventHandler(this.refreshMenuItem_Click);
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.toggleSelectAll_Click);
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // groupMenu
            // 
            this.groupMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addGroupMenuItem,
            this.renameGroupMenuItem,
            this.deleteGroupMenuItem,
            this.copyGroupMenuItem,
            this.moveGroupMenuItem});
            this.groupMenu.Name = "groupMenu";
            this.addGroupMenuItem.Name = "addGroupMenuItem";
            this.addGroupMenuItem.Click += new System.EventHandler(this.addGroupMenuItem_Click);
            this.renameGroupMenuItem.Name = "renameGroupMenuItem";
            this.renameGroupMenuItem.Click += new System.EventHandler(this.renameGroupMenuItem_Click);
            this.deleteGroupMenuItem.Name = "deleteGroupMenuItem";
            this.deleteGroupMenuItem.Click += new System.EventHandler(this.deleteGroupMenuItem_Click);
            this.copyGroupMenuItem.Name = "copyGroupMenuItem";
            this.copyGroupMenuItem.Click += new System.EventHandler(this.copyGroupMenuItem_Click);
            this.moveGroupMenuItem.Name = "moveGroupMenuItem";
            // 
            // cameraMenu
            // 
            this.cameraMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCameraMenuItem,
            this.deleteCameraMenuItem,
            this.rebootMenuItem,
            this.makeStatusMenuItem,
            this.clearStatusMenuItem,
            this.setIpMenuItem,
            this.userSettingMenuItem,
            this.userManageMenuItem,
            this.linkHomeMenuItem,
            this.linkSetMenuItem});
            this.cameraMenu.Name = "cameraMenu";
            this.addCameraMenuItem.Name = "addCameraMenuItem";
            this.addCameraMenuItem.Click += new System.EventHandler(this.addCameraMenuItem_Click);
            this.deleteCameraMenuItem.Name = "deleteCameraMenuItem";
            this.deleteCameraMenuItem.Click += new System.EventHandler(this.deleteCameraMenuItem_Click);
            this.rebootMenuItem.Name = "rebootMenuItem";
            this.rebootMenuItem.Click += new System.EventHandler(this.rebootMenuItem_Click);
            this.makeStatusMenuItem.Name = "makeStatusMenuItem";
            this.makeStatusMenuItem.Click += new System.EventHandler(this.makeStatusMenuItem_Click);
            this.clearStatusMenuItem.Name = "clearStatusMenuItem";
            this.clearStatusMenuItem.Click += new System.EventHandler(this.clearStatusMenuItem_Click);
            this.setIpMenuItem.Name = "setIpMenuItem";
            this.setIpMenuItem.Click += new System.EventHandler(this.setIpMenuItem_Click);
            this.userSettingMenuItem.Name = "userSettingMenuItem";
            this.userSettingMenuItem.Click += new System.EventHandler(this.userSettingMenuItem_Click);
            this.userManageMenuItem.Name = "userManageMenuItem";
            this.userManageMenuItem.Click += new System.EventHandler(this.userManageMenuItem_Click);
            this.linkHomeMenuItem.Name = "linkHomeMenuItem";
            this.linkHomeMenuItem.Click += new System.EventHandler(this.linkHomeMenuItem_Click);
            this.linkSetMenuItem.Name = "linkSetMenuItem";
            this.linkSetMenuItem.Click += new System.EventHandler(this.linkSetMenuItem_Click);
            // 
            // toolMenu
            // 
            this.toolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadConfigMenuItem,
            this.setConfigMenuItem,
            this.updateFirmwareMenuItem,
            this.updateMCUMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.toolMenu.Name = "toolMenu";
            this.downloadConfigMenuItem.Name = "downloadConfigMenuItem";
            this.downloadConfigMenuItem.Click += new System.EventHandler(this.downloadConfigMenuItem_Click);
            this.setConfigMenuItem.Name = "setConfigMenuItem";
            this.setConfigMenuItem.Click += new System.EventHandler(this.setConfigMenuItem_Click);
            this.updateFirmwareMenuItem.Name = "updateFirmwareMenuItem";
            this.updateFirmwareMenuItem.Click += new System.EventHandler(this.updateFirmwareMenuItem_Click);
            this.updateMCUMenuItem.Name = "updateMCUMenuItem";
            this.updateMCUMenuItem.Click += new System.EventHandler(this.updateMCUMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(200, 500);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add(global::SearchTool.Properties.Resources.alldevices);
            this.imageList1.Images.Add(global::SearchTool.Properties.Resources.newgroup);
            // 
            // checkBox1
            // 
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.checkBox1.Size = new System.Drawing.Size(500, 24);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkColumn});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // checkColumn
            // 
            this.checkColumn.Name = "checkColumn";
            this.checkColumn.HeaderText = "";
            this.checkColumn.Width = 30;
            // 
            // detailsGroupBox
            // 
            this.detailsGroupBox.Controls.Add(this.detailsLabel);
            this.detailsGroupBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.detailsGroupBox.Name = "detailsGroupBox";
            this.detailsGroupBox.Size = new System.Drawing.Size(250, 500);
            this.detailsGroupBox.TabIndex = 4;
            // 
            // detailsLabel
            // 
            this.detailsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsLabel.Name = "detailsLabel";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allLabel,
            this.newLabel,
            this.errorLabel});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 5;
            this.allLabel.Image = global::SearchTool.Properties.Resources.alldevices;
            this.allLabel.Name = "allLabel";
            this.newLabel.Image = global::SearchTool.Properties.Resources.newdevice;
            this.newLabel.Name = "newLabel";
            this.errorLabel.Image = global::SearchTool.Properties.Resources.errorcamera;
            this.errorLabel.Name = "errorLabel";
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.detailsGroupBox);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::SearchTool.Properties.Resources.App;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.detailsGroupBox.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
