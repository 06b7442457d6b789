/*
 * Shows a modal dialog listing cameras for a firmware upgrade and collects the IDs of the rows the
 * user ticks. The constructor copies the given cameras into a BindingList. On Load the grid binds
 * to that list, the generated columns are renamed or hidden by property name, and each row gets a
 * login attempt, an MCU text and a right or wrong icon from its Ret and Enable values. Select all
 * and a cell click tick only rows with Ret 103 or 108, Enable 1 and "Logged In" in the online
 * column, so that text is the state these handlers share. OK fills CameraIdList from the ticks and
 * closes with DialogResult.OK, and callers read CameraIdList after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SearchTool.model;
using SearchTool.db;
using SearchTool.control;
using System.Reflection;
using SearchTool.common;
namespace SearchTool.ui
{
    public class UpdataCameraListForm : Form
    {
        /// <summary>
        /// Copies the items one by one, so later changes to the caller's list don't reach the grid.
        /// Listcamera is not filled from this list.
        /// </summary>
        public UpdataCameraListForm(List<CameraForUpdataInfor> cameraUpdataInforList, String firmwareName, ConfigAndFirmwareService config)
        {
            InitializeComponent();
            _dataSource.Clear();

            _firmwareName = firmwareName;
            _config = config;

            foreach (var c in cameraUpdataInforList)
            {
                _dataSource.Add(c);
            }
        }

        public List<CameraForUpdataInfor> Listcamera
        {
            get
            {
                return _listcamera;
            }

            set
            {
                _listcamera = value;
            }
        }

        /// <summary>
        /// The grid's data source. btnOk uses its Count as the row count, relying on one grid row
        /// per item.
        /// </summary>
        BindingList<CameraForUpdataInfor> _dataSource = new BindingList<CameraForUpdataInfor>();
        List<CameraForUpdataInfor> _listcamera = new List<CameraForUpdataInfor>();

        private ConfigAndFirmwareService _config;
        private String _firmwareName;

        /// <summary>
        /// The dialog's result. It is cleared at the start of each OK press, so pressing OK again
        /// after the "choose a camera" message doesn't duplicate IDs.
        /// </summary>
        List<int> _cameraIdList = new List<int>();

        private void UpdataCameraListForm_Load(object sender, EventArgs e)
        {
            // Binding happens here, after InitializeComponent. The generated property columns
            // therefore come after the four designer columns, and Columns[0] and Columns[1] stay
            // the image and check box columns used by number below.
            dgvMain.DataSource = _dataSource;

            Type t = typeof(CameraForUpdataInfor);

            // Every public property must have a generated column of the same name, because d is
            // used without a null check.
            for (int i = 0; i < t.GetProperties().Length; i++)
            {
                PropertyInfo p = t.GetProperties()[i];
                DataGridViewColumn d = dgvMain.Columns[p.Name];

                // Only these five columns show, at display positions 2 to 6 after the icon and
                // check columns. Every other property column is hidden, Password and Pwd included.
                switch (p.Name)
                {
                    case "ICamId":
                        d.HeaderText = "Camera ID";
                        d.DisplayIndex = 2;
                        d.Visible = true;
                        d.Width = 100;
                        d.ReadOnly = true;
                        break;
                    case "ICamIp":
                        d.Width = 100;
                        d.HeaderText = "IP";
                        d.DisplayIndex = 3;
                        d.Visible = true;
                        d.ReadOnly = true;
                        break;
                    case "ICamModel":
                        d.Width = 100;
                        d.HeaderText = "Model";
                        d.Visible = true;
                        d.DisplayIndex = 4;
                        d.ReadOnly = true;
                        break;
                    case "CurrentFirmware":
                        d.Width = 100;
                        d.HeaderText = "Camera Version";
                        d.Visible = true;
                        d.DisplayIndex = 5;
                        d.ReadOnly = true;
                        break;
                    case "ToFirmware":
                        d.HeaderText = "UpdataFile Version";
                        d.Width = 100;
                        d.Visible = true;
                        d.DisplayIndex = 6;
                        d.ReadOnly = true;
                        break;
                    default:
                        d.Visible = false;
                        break;
                }
            }
            // The column is made editable here, but the loop below sets every row's check cell
            // read-only again. The user can't tick a cell directly; ticks come only from code in
            // the click and Select all handlers.
            dgvMain.Columns[1].ReadOnly = false;
            dgvMain.Columns[1].Resizable = DataGridViewTriState.False;//禁止调整选择列的列宽   
            dgvMain.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;//设置选择列的SortMode为自动排序

            IGetUserInfo c = new GetUserInfoService();
            // Any exception, such as a CurrentFirmware shorter than three characters, ends that
            // row only. Later rows still get their login and MCU text.
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                try
                {
                    CameraForUpdataInfor cam = dgvMain.Rows[i].DataBoundItem as CameraForUpdataInfor;

                    // Login is tried only when both credentials are non-empty. A return of 0 means
                    // success; any other code, or missing credentials, gives Logged Out, which
                    // later keeps the row from being ticked.
                    if (cam.User != "" && cam.Password != "")
                    {
                        int ret = c.SetUserPassword(cam.ICamId, cam.ICamIp, cam.User, cam.Password,cam.HttpPort,cam.StreamPort,"yes", true);

                        if (ret == 0)
                        {
                            dgvMain.Rows[i].Cells["online"].Value = "Logged In";
                        }
                        else
                        {
                            dgvMain.Rows[i].Cells["online"].Value = "Logged Out";
                        }
                    }
                    else
                    {
                        dgvMain.Rows[i].Cells["online"].Value = "Logged Out";
                    }
                    // IsSupport's visibility is set per row, so the last row to reach this test
                    // decides it. The column shows only if that row had no CurrentFirmware.
                    if (cam.CurrentFirmware != "")
                    {
                        IsSupport.Visible = false;
                        IsSupport.HeaderText = "MCU";
                        // For "2.3.0" the prefix "2.3" parses to 2.3, above 2.2, so the model
                        // check follows. For "2.2.1" the value 2.2 is not above 2.2, so the row
                        // gets No.
                        String s = cam.CurrentFirmware.Substring(0, 3);

                        if (Convert.ToDouble(s) > 2.2)
                        {
                            if (cam.ICamModel.Contains("CAM2311P") || cam.ICamModel.Contains("CAM4371")
                               || cam.ICamModel.Contains("CAM3371"))
                            {
                                dgvMain.Rows[i].Cells["IsSupport"].Value = "Yes";
                            }
                            else
                            {
                                dgvMain.Rows[i].Cells["IsSupport"].Value = "No";
                            }
                        }
                        else
                        {
                            dgvMain.Rows[i].Cells["IsSupport"].Value = "No";
                        }
                    }
                    else
                    {
                        IsSupport.Visible = true;
                        IsSupport.HeaderText = "MCU";
                        dgvMain.Rows[i].Cells["IsSupport"].Value = "Not Find";
                    }
                    // Ret 103 or 108 with Enable 1 gets the right icon and an unticked box. Any
                    // other row gets the wrong icon. Both branches lock the check cell.
                    if ((cam.Ret == 108 || cam.Ret == 103) && cam.Enable == 1)
                    {
                        dgvMain.Rows[i].Cells[0].Value = new Bitmap(Properties.Resources.right);   
                        dgvMain.Rows[i].Cells[1].Value = false;
                        dgvMain.Rows[i].Cells[1].ReadOnly = true;
                    }
                    else
                    {
                        dgvMain.Rows[i].Cells[0].Value = new Bitmap(Properties.Resources.wrong);
                        dgvMain.Rows[i].Cells[1].ReadOnly = true;
                    }
                    // Only the displayed text of an empty target is replaced here.
                    if (cam.ToFirmware == "")
                    {
                        dgvMain.Rows[i].Cells["ToFirmware"].Value = "Not find";
                    }
                }
                catch (Exception ex )
                {
                }
            }

            dgvMain.Refresh();
        }

        public List<int> CameraIdList
        {
            get
            {
                return _cameraIdList;
            }

            set
            {
                _cameraIdList = value;
            }
        }

        /// <summary>
        /// The first pass only gathers warnings. Any Logged Out row triggers a login reminder, and
        /// any upgradable row with Ret 103 asks whether to continue; answering anything but Yes
        /// returns before anything is ticked. The second pass ticks upgradable Logged In rows and
        /// leaves all other rows as they are.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            bool logout = false;
            bool f = false;
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                CameraForUpdataInfor cam = dgvMain.Rows[i].DataBoundItem as CameraForUpdataInfor;
                if ((cam.Ret == 108 || cam.Ret == 103) && cam.Enable == 1 ||
                    (cam.Ret == 108 || cam.Ret == 103) && cam.Enable == 1 && cam.ToFirmware.Trim() == cam.CurrentFirmware.Trim())
                {
                    if (cam.Ret == 103)
                        f = true;
                }
                // Relies on Load having written every row's online text; ToString on an empty cell
                // would throw.
                if (dgvMain.Rows[i].Cells["online"].Value.ToString() == "Logged Out")
                {
                    logout = true;
                }
            }
            if (logout)
            {
                MessageBox.Show( "Please enter your user name and password to upgrade! Otherwise you will upgrade failure. ");
            }
            if (f)
            {
                DialogResult dr = MessageBox.Show("Some lower than camera firmware version or the same!Whether to continue?", "Tip", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr != DialogResult.Yes)
                    return;
            }
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                CameraForUpdataInfor cam = dgvMain.Rows[i].DataBoundItem as CameraForUpdataInfor;

                if ((cam.Ret == 108 || cam.Ret == 103) && cam.Enable == 1 && dgvMain.Rows[i].Cells["online"].Value.ToString() == "Logged In")
                {
                    dgvMain.Rows[i].Cells[1].Value = true;
                    
                }
            }
        }

        /// <summary>
        /// Unticks every row whatever its state. Setting a value from code is not blocked by the
        /// cells' read-only flag.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                
                    dgvMain.Rows[i].Cells[1].Value = false;
            }
        }

        /// <summary>
        /// Reads the ticks from the unbound check column rather than from the items.
        /// Convert.ToBoolean turns a null cell into false. With no ticks the dialog stays open with
        /// a message; otherwise setting DialogResult closes the modal dialog.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

            _cameraIdList.Clear();
            for (int i = 0; i < _dataSource.Count; i++)
            {
                if (Convert.ToBoolean( dgvMain.Rows[i].Cells[1].Value))
                {
                    CameraForUpdataInfor cam = dgvMain.Rows[i].DataBoundItem as CameraForUpdataInfor;

                    _cameraIdList.Add(cam.ICamId);
                }
            }
            if (_cameraIdList.Count == 0)
            {
                MessageBox.Show("Please choose to upgrade the camera!");
            }
            else 
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Only this way of closing tells the service to cancel. Other closes get Cancel from
        /// FormClosing without this call.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _config.UpdateFirmwareCannel();
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Any close not started by OK reports Cancel to the caller.
        /// </summary>
        private void UpdataCameraListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.DialogResult != DialogResult.OK)
                    this.DialogResult = DialogResult.Cancel;
           
                
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Clicking any cell of an upgradable row toggles its tick, because the check cells are
        /// read-only to the user. A Logged Out upgradable row first opens the login dialog, and if
        /// login succeeds the same click goes on to toggle. With full-row selection and MultiSelect
        /// off, SelectedRows[0] is taken as the clicked row.
        /// </summary>
        private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {


            if (dgvMain.SelectedRows.Count != 0)
            {
                CameraForUpdataInfor cam = dgvMain.SelectedRows[0].DataBoundItem as CameraForUpdataInfor;

                if ((cam.Ret == 108 || cam.Ret == 103) && cam.Enable == 1 && dgvMain.SelectedRows[0].Cells["online"].Value.ToString() == "Logged Out")
                {
                    UserSettingForm dfrom = new UserSettingForm(cam.ICamId);
                    dfrom.DeviceIp = cam.ICamIp;
                    DialogResult d = dfrom.ShowDialog();

                    if (d == DialogResult.OK)
                    {
                        if (dfrom.Result == 0)
                        {
                            dgvMain.SelectedRows[0].Cells["online"].Value = "Logged In";
                            if ((cam.Ret == 108 || cam.Ret == 103) && cam.Enable == 1)
                            {
                                dgvMain.SelectedRows[0].Cells[0].Value = new Bitmap(Properties.Resources.right);
                            }
                        }
                        else
                        {
                            dgvMain.SelectedRows[0].Cells["online"].Value = "Logged Out";
                        }
                    }
                }
                
                if ((cam.Ret == 108 || cam.Ret == 103) && cam.Enable == 1 && dgvMain.SelectedRows[0].Cells["online"].Value.ToString() == "Logged In")
                {
                    // A null tick is left alone.
                    if (dgvMain.SelectedRows[0].Cells[1].Value != null)
                    {
                        dgvMain.SelectedRows[0].Cells[1].Value = !Convert.ToBoolean(dgvMain.SelectedRows[0].Cells[1].Value);
                        if (Convert.ToBoolean(dgvMain.SelectedRows[0].Cells[1].Value))
                        {
                            String current = cam.CurrentFirmware;
                            String to = cam.ToFirmware;

                            // Both versions need at least three dot-separated parts, integer first
                            // and second parts, and a third part of at least three characters, or
                            // this throws. Example: current "3.2.x05" and target "3.1.x07" have
                            // equal first parts and 2 > 1, so the AM_2087 prompt appears. Equal
                            // first two parts and equal characters 1 and 2 of the third part give
                            // the AM_2088 prompt instead. Any answer but Yes flips the tick back.
                            String[] currentarr = current.Split('.');
                            String[] toarr = to.Split('.');

                            if (currentarr[0].Equals(toarr[0]) && currentarr[1].Equals(toarr[1]) && (currentarr[2].Substring(1, 2).Equals(toarr[2].Substring(1, 2))))
                            {
                                DialogResult s = MessageBox.Show(CommonSet.GetLangageValue("AM_2088").ToString(), "Tip", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (s != DialogResult.Yes)
                                    dgvMain.SelectedRows[0].Cells[1].Value = !Convert.ToBoolean(dgvMain.SelectedRows[0].Cells[1].Value);
                            }
                            else if (Convert.ToInt32(currentarr[0]) > Convert.ToInt32(toarr[0]))
                            {
                                DialogResult d = MessageBox.Show(CommonSet.GetLangageValue("AM_2087").ToString(), "Tip", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (d != DialogResult.Yes)
                                    dgvMain.SelectedRows[0].Cells[1].Value = !Convert.ToBoolean(dgvMain.SelectedRows[0].Cells[1].Value);
                            }
                            else if (currentarr[0].Equals(toarr[0]) && Convert.ToInt32(currentarr[1]) > Convert.ToInt32(toarr[1]))
                            {
                                DialogResult d = MessageBox.Show(CommonSet.GetLangageValue("AM_2087").ToString(), "Tip", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (d != DialogResult.Yes)
                                    dgvMain.SelectedRows[0].Cells[1].Value = !Convert.ToBoolean(dgvMain.SelectedRows[0].Cells[1].Value);
                            }
                            else if (currentarr[0].Equals(toarr[0]) && currentarr[1].Equals(toarr[1]) && Convert.ToInt32(currentarr[2].Substring(1, 2)) > Convert.ToInt32(toarr[2].Substring(1, 2)))
                            {
                                DialogResult d = MessageBox.Show(CommonSet.GetLangageValue("AM_2087").ToString(), "Tip", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (d != DialogResult.Yes)
                                    dgvMain.SelectedRows[0].Cells[1].Value = !Convert.ToBoolean(dgvMain.SelectedRows[0].Cells[1].Value);
                            }
                        }
                    }
                }

                if (dgvMain.SelectedRows[0].Cells[1].Value != null)
                {
                    if (Convert.ToBoolean(dgvMain.SelectedRows[0].Cells[1].Value) == false)
                        return;
                }
            }
        }

        /// <summary>
        /// Opens the login dialog for the selected row whatever its Ret, and updates the online
        /// text only on OK. It never ticks the row, and a dialog closed without OK leaves the text
        /// unchanged.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (dgvMain.SelectedRows.Count != 0)
            {
                CameraForUpdataInfor cam = dgvMain.SelectedRows[0].DataBoundItem as CameraForUpdataInfor;

                UserSettingForm dfrom = new UserSettingForm(cam.ICamId);
                dfrom.DeviceIp = cam.ICamIp;
                DialogResult d = dfrom.ShowDialog();

                if (d == DialogResult.OK)
                {
                    if (dfrom.Result == 0)
                    {
                        dgvMain.SelectedRows[0].Cells["online"].Value = "Logged In";
                        if ((cam.Ret == 108 || cam.Ret == 103) && cam.Enable == 1)
                        {
                            dgvMain.SelectedRows[0].Cells[0].Value = new Bitmap(Properties.Resources.right);
                        }
                    }
                    else
                    {
                        dgvMain.SelectedRows[0].Cells["online"].Value = "Logged Out";
                    }
                }
            }

        }

        /// <summary>
        /// Lets other code close the dialog. FormClosing then sets DialogResult to Cancel unless OK
        /// was already set.
        /// </summary>
        public void CloseUpdateCameraListForm()
        {
            this.Close();
        }

        private void dgvMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Marks each key event handled. The KeyPress handler does the same for typed characters.
        /// </summary>
        private void dgvMain_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void dgvMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private IContainer components = null;

        private DataGridView dgvMain;
        private Button btnSelectAll;
        private Button btnDeselectAll;
        private Button btnCancel;
        private Button btnOk;
        private Button btnLogin;
        private DataGridViewImageColumn Image;
        /// <summary>
        /// Unbound check column at index 1; its ticks are the selection btnOk reads.
        /// </summary>
        private DataGridViewCheckBoxColumn ckb;
        /// <summary>
        /// Unbound column holding "Logged In" or "Logged Out". The tick rules compare against these
        /// exact strings, so changing the text here without changing those handlers stops rows from
        /// being ticked.
        /// </summary>
        private DataGridViewTextBoxColumn online;
        /// <summary>
        /// Its header is replaced with "MCU" on load, and Load controls its visibility.
        /// </summary>
        private DataGridViewTextBoxColumn IsSupport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of AddRange fixes column indices 0 to 3, which the handlers use by number.
        /// ControlBox is off, so the title bar has no close button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdataCameraListForm));
            this.dgvMain = new DataGridView();
            this.Image = new DataGridViewImageColumn();
            this.ckb = new DataGridViewCheckBoxColumn();
            this.online = new DataGridViewTextBoxColumn();
            this.IsSupport = new DataGridViewTextBoxColumn();
            this.btnSelectAll = new Button();
            this.btnDeselectAll = new Button();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.btnLogin = new Button();
            ((ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AllowUserToResizeColumns = false;
            this.dgvMain.AllowUserToResizeRows = false;
            this.dgvMain.BackgroundColor = SystemColors.ActiveCaptionText;
            this.dgvMain.BorderStyle = BorderStyle.Fixed3D;
            this.dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new DataGridViewColumn[] {
            this.Image,
            this.ckb,
            this.online,
            this.IsSupport});
            this.dgvMain.EnableHeadersVisualStyles = false;
            this.dgvMain.Location = new Point(152, 13);
            this.dgvMain.Margin = new Padding(3, 4, 3, 4);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new Size(713, 309);
            this.dgvMain.TabIndex = 0;
            this.dgvMain.CellClick += new DataGridViewCellEventHandler(this.dgvMain_CellClick);
            this.dgvMain.KeyDown += new KeyEventHandler(this.dgvMain_KeyDown);
            this.dgvMain.KeyPress += new KeyPressEventHandler(this.dgvMain_KeyPress);
            this.dgvMain.CellContentClick += new DataGridViewCellEventHandler(this.dgvMain_CellContentClick);
            // 
            // Image
            // 
            this.Image.HeaderText = "";
            this.Image.Name = "Image";
            this.Image.Width = 30;
            // 
            // ckb
            // 
            this.ckb.FalseValue = "false";
            this.ckb.HeaderText = "";
            this.ckb.Name = "ckb";
            this.ckb.ReadOnly = true;
            this.ckb.Resizable = DataGridViewTriState.True;
            this.ckb.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ckb.TrueValue = "true";
            this.ckb.Width = 30;
            // 
            // online
            // 
            this.online.HeaderText = "Logged In/Logged Out";
            this.online.Name = "online";
            this.online.ReadOnly = true;
            this.online.Width = 160;
            // 
            // IsSupport
            // 
            this.IsSupport.HeaderText = "Column1";
            this.IsSupport.Name = "IsSupport";
            this.IsSupport.ReadOnly = true;
            this.IsSupport.Visible = false;
            this.IsSupport.Width = 300;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new Point(152, 336);
            this.btnSelectAll.Margin = new Padding(3, 4, 3, 4);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(90, 25);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Location = new Point(284, 336);
            this.btnDeselectAll.Margin = new Padding(3, 4, 3, 4);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new Size(90, 25);
            this.btnDeselectAll.TabIndex = 1;
            this.btnDeselectAll.Text = "Deselect all";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new EventHandler(this.btnDeselectAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(792, 336);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(73, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(678, 336);
            this.btnOk.Margin = new Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(73, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(563, 336);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(73, 25);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // UpdataCameraListForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1010, 374);
            this.ControlBox = false;
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDeselectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.dgvMain);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdataCameraListForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Information";
            this.Load += new EventHandler(this.UpdataCameraListForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.UpdataCameraListForm_FormClosing);
            ((ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
