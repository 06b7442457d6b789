/*
 * Shows a grid of cameras, each with its current firmware and the firmware to be written, in which
 * the user ticks cameras, logs in to them and starts a firmware upload. Rows are bound to the
 * ShowList BindingList. Grid clicks and the select-all box keep listsave_ID (ticked IDs) and
 * listCamerainfo (the cameras to act on) in step with the Ckb column. After a Login dialog closes
 * with OK, per-camera results come back through ListCheckCamer or the row itself and are written
 * onto the bound items by EquesID. btnUpdate_Click copies the ticked rows and starts XC on a new
 * thread, which hands them with this form to UpLoadCameraInfo2; progress comes back through
 * Updateinfo and SetProcess, which marshal onto the UI thread.
 */
namespace SearchTool.Resources.ui
{
    using Microsoft.VisualBasic;
    using SearchTool.common;
    using SearchTool.control;
    using SearchTool.db;
    using SearchTool.log;
    using SearchTool.model;
    using SearchTool.Properties;
    using SearchTool.ui;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class InformationProcess : Form
    {
        /// <summary>
        /// Per-camera login results (camera ID, return code, user, password and ports) that
        /// publicloginform reads after the batch Login dialog returns OK; exposed through the
        /// public ListCheckCamer property.
        /// </summary>
        private List<CheckCameraLogged> _listCheckCamer = new List<CheckCameraLogged>();
        public int _progressValue;
        private bool isLogin = false;
        /// <summary>
        /// Set true only by XC when UpLoadCameraInfo2 returns 0; XC then checks it to decide
        /// whether to restore the buttons, the Ckb column and select-all.
        /// </summary>
        public bool IsBurningOver = false;
        private bool uploadFlag = false;
        public int _userorpwd = 0;
        private int count;
        private BackgroundWorker backgroundWorker1;
        private Button btnCancel;
        private Button btnLogin;
        private Button btnUpdate;
        private CheckBox checkBox1;
        private IContainer components = null;
        private DataGridViewImageColumn Image;
        private DataGridViewCheckBoxColumn Ckb;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridView dgvMainInfo;
        private Dictionary<string, string> _result = new Dictionary<string, string>();
        /// <summary>
        /// Cameras the next action works on. It is rebuilt from ticked rows by btnLogin_Click and
        /// btnUpdate_Click, extended by dgvMainInfo_CellClick, cut down to one camera by a double
        /// click, and passed to Login or to UpLoadCameraInfo2. Its count also decides which branch
        /// dgvMainInfo_CellDoubleClick takes.
        /// </summary>
        private List<CameraForUpdataInfor> listCamerainfo = new List<CameraForUpdataInfor>();
        /// <summary>
        /// Camera IDs of ticked rows, kept as strings. CellClick strips one leading zero before
        /// adding, while select-all adds ICamId.ToString(). btnLogin_Click refuses to run while it
        /// is empty, and CellClick clears select-all when it empties.
        /// </summary>
        private List<string> listsave_ID = new List<string>();
        /// <summary>
        /// Mapping flag that ConvertString passes to LCMapString to ask for simplified Chinese
        /// output.
        /// </summary>
        private const int LCMAP_SIMPLIFIED_CHINESE = 0x2000000;
        private const int LCMAP_TRADITIONAL_CHINESE = 0x4000000;
        private string _cameraId;
        /// <summary>
        /// Progress form from the caller; the constructor calls its VisibalForm only when it is
        /// handed at least one camera.
        /// </summary>
        private UpdataCameraLoadingProgress _process;
        private List<CameraMess> _resultCameraMessList = new List<CameraMess>();
        /// <summary>
        /// Parent form, closed by btnCancel_Click and by the FormClosing handler once
        /// Releaseresources returns 0.
        /// </summary>
        private UpdateFirmwareForm1 _updateFirmwareForm;
        internal bool uploadandburning = false;
        /// <summary>
        /// Progress record that callers fill before calling SetProcess: its ICamId selects the row,
        /// Value becomes the percent text and Msg the status.
        /// </summary>
        private CameraForUpdataInfor updateinfo = new CameraForUpdataInfor();

        /// <summary>
        /// Builds only the controls; ShowList stays empty and the caller's forms, path and restore
        /// value stay unset.
        /// </summary>
        public InformationProcess()
        {
            this.InitializeComponent();
        }

        public InformationProcess(string cameraId, string path, int nRestore, UpdataCameraLoadingProgress process, UpdateFirmwareForm1 updateFirmwareForm, List<CameraForUpdataInfor> listcamerainfo)
        {
            this.InitializeComponent();
            this._cameraId = cameraId;
            this._path = path;
            this._nRestore = nRestore;
            this._process = process;
            this._updateFirmwareForm = updateFirmwareForm;
            // Cameras are added one by one to the existing ShowList instead of going through its
            // setter, so SetProcess is not run here and Load later binds the grid to this same
            // BindingList. With an empty list nothing is added and the progress form is not made
            // visible.
            if (listcamerainfo.Count > 0)
            {
                this._process.VisibalForm();
                foreach (CameraForUpdataInfor inf in listcamerainfo)
                {
                    this.ShowList.Add(inf);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Used by the XC error paths. Called on the upload thread, it changes the buttons through
        /// RunOnForm.
        /// </summary>
        private void allbutton()
        {
            this.RunOnForm(delegate
            {
                this.btnLogin.Enabled = true;
                this.btnUpdate.Enabled = true;
                this.btnCancel.Enabled = true;
            });
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Both forms close only when Releaseresources returns 0; otherwise the AM_2128 message is
        /// shown and the dialog stays open. base.Close raises FormClosing, which calls
        /// Releaseresources a second time and closes the parent form again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this._config.Releaseresources() == 0)
            {
                this._updateFirmwareForm.Close();
                base.Close();
            }
            else
            {
                MessageBox.Show(CommonSet.GetLangageValue("AM_2128").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // At least one ticked ID must be recorded, but the camera list itself is rebuilt below
            // from the Ckb column (cell 1), not from listsave_ID.
            if (this.listsave_ID.Count == 0)
            {
                MessageBox.Show(CommonSet.GetLangageValue("AM_2126").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
            }
            else
            {
                this.listCamerainfo.Clear();
                for (int i = 0; i < this.dgvMainInfo.Rows.Count; i++)
                {
                    CameraForUpdataInfor ifu = new CameraForUpdataInfor();
                    if (Convert.ToBoolean(this.dgvMainInfo.Rows[i].Cells[1].Value))
                    {
                        // Convert.ToInt32 parses the ID text, so a cell showing "05" gives 5. A
                        // null ID cell throws here, and nothing in this handler catches it.
                        ifu.ICamId = Convert.ToInt32(this.dgvMainInfo.Rows[i].Cells["ID"].Value.ToString());
                        ifu.HttpPort = Convert.ToInt32(this.dgvMainInfo.Rows[i].Cells["httpport"].Value.ToString());
                        if (this.dgvMainInfo.Rows[i].Cells["User"].Value != null)
                        {
                            ifu.User = this.dgvMainInfo.Rows[i].Cells["User"].Value.ToString();
                        }
                        if (this.dgvMainInfo.Rows[i].Cells["Password"].Value != null)
                        {
                            ifu.Password = this.dgvMainInfo.Rows[i].Cells["Password"].Value.ToString();
                        }
                        if (this.dgvMainInfo.Rows[i].Cells["httpport"].Value != null)
                        {
                            ifu.HttpPort = int.Parse(this.dgvMainInfo.Rows[i].Cells["httpport"].Value.ToString());
                        }
                        this.listCamerainfo.Add(ifu);
                        continue;
                    }
                }
                // Opens the batch Login dialog for exactly the cameras collected above.
                this.publicloginform();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // First pass: every ticked row must already show AM_2183, the status that Load, the
            // single-camera Login and a return code of 0 in publicloginform assign. One ticked row
            // with any other status shows AM_2216 and returns before buttons or lists are touched.
            for (int j = 0; j < this.dgvMainInfo.Rows.Count; j++)
            {
                if (Convert.ToBoolean(this.dgvMainInfo.Rows[j].Cells[1].Value))
                {
                    string str = this.dgvMainInfo.Rows[j].Cells["status"].Value.ToString();
                    if (!str.Equals(CommonSet.GetLangageValue("AM_2183").ToString()))
                    {
                        MessageBox.Show(CommonSet.GetLangageValue("AM_2216").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
                        return;
                    }
                }
            }
            DialogResult result = MessageBox.Show(CommonSet.GetLangageValue("AM_2127").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString(), MessageBoxButtons.OKCancel);
            // Only Cancel stops here; OK goes on to start the upload.
            if (result != DialogResult.Cancel)
            {
                // Login and update are disabled before the worker starts; XC enables them again
                // when it ends with 0 or one of the error codes it handles.
                this.btnLogin.Enabled = false;
                this.btnUpdate.Enabled = false;
                this.listCamerainfo.Clear();
                for (int i = 0; i < this.dgvMainInfo.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(this.dgvMainInfo.Rows[i].Cells[1].Value))
                    {
                        CameraForUpdataInfor ifu = new CameraForUpdataInfor();
                        // Each ticked row's bound item is copied field by field into a new object,
                        // so the list handed to the upload thread holds instances separate from
                        // the ones the grid is bound to.
                        CameraForUpdataInfor ifu2 = this.dgvMainInfo.Rows[i].DataBoundItem as CameraForUpdataInfor;
                        ifu.ICamId = ifu2.ICamId;
                        ifu.ICamIp = ifu2.ICamIp;
                        ifu.HttpPort = ifu2.HttpPort;
                        ifu.StreamPort = ifu2.StreamPort;
                        ifu.ICamModel = ifu2.ICamModel;
                        ifu.CurrentFirmware = ifu2.CurrentFirmware;
                        ifu.User = ifu2.User;
                        ifu.Password = ifu2.Password;
                        if (this.IsBig5Code(ifu2.Binpath))
                        {
                            LoggerSetting.WriteLog("Binpath为繁体路径", "dev.user", "繁体路径为：" + ifu2.Binpath, "");
                            ifu.Binpath = ConvertString(ifu2.Binpath);
                            LoggerSetting.WriteLog("Binpath为繁体路径", "dev.user", "转换后的繁体路径为：" + ifu2.Binpath, "");
                        }
                        ifu.Binpath = ifu2.Binpath;
                        LoggerSetting.WriteLog("非繁体路径", "dev.user", "非繁体路径为：" + ifu2.Binpath, "");
                        this.listCamerainfo.Add(ifu);
                    }
                }
                // Cancel is disabled and the Ckb column and select-all are hidden, so the ticked
                // set cannot be changed while XC runs; only XC's 0 path shows Ckb and select-all
                // again.
                this.btnCancel.Enabled = false;
                this.Ckb.Visible = false;
                this.checkBox1.Visible = false;
                // XC runs on a plain foreground thread, not on backgroundWorker1.
                new Thread(new ThreadStart(this.XC)).Start();
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            // Ticking select-all marks only rows with Enable equal to 1 and both firmware texts
            // non-empty, adding each of their IDs to listsave_ID at most once; every other row is
            // unticked. After the loop the three buttons are enabled whatever the rows held, even
            // for an empty grid.
            if (this.checkBox1.Checked)
            {
                for (i = 0; i < this.dgvMainInfo.Rows.Count; i++)
                {
                    CameraForUpdataInfor ifu = this.dgvMainInfo.Rows[i].DataBoundItem as CameraForUpdataInfor;
                    if (((ifu.Enable == 1) && (ifu.CurrentFirmware != "")) && (ifu.ToFirmware != ""))
                    {
                        this.dgvMainInfo.Rows[i].Cells[1].Value = true;
                        if (!this.listsave_ID.Contains(ifu.ICamId.ToString()))
                        {
                            this.listsave_ID.Add(ifu.ICamId.ToString());
                        }
                    }
                    else
                    {
                        this.dgvMainInfo.Rows[i].Cells[1].Value = false;
                    }
                    if (((Convert.ToBoolean(this.dgvMainInfo.Rows[i].Cells[1].Value) && (ifu.CurrentFirmware != "")) && ((ifu.ToFirmware != "") && (ifu.Enable == 1))) && ifu.Status.Equals(CommonSet.GetLangageValue("AM_2183").ToString()))
                    {
                        this.btnUpdate.Enabled = true;
                    }
                    else
                    {
                        this.btnUpdate.Enabled = false;
                    }
                    if (Convert.ToBoolean(this.dgvMainInfo.Rows[i].Cells[1].Value))
                    {
                        this.count++;
                    }
                }
                this.btnLogin.Enabled = true;
                this.btnUpdate.Enabled = true;
                this.btnCancel.Enabled = true;
            }
            else
            {
                // Clearing select-all unticks every row and removes its camera ID.
                for (i = 0; i < this.dgvMainInfo.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(this.dgvMainInfo.Rows[i].Cells[1].Value))
                    {
                        this.dgvMainInfo.Rows[i].Cells[1].Value = false;
                        if (this.listsave_ID.Contains(this.dgvMainInfo.Rows[i].Cells["ID"].Value.ToString()))
                        {
                            this.listsave_ID.Remove(this.dgvMainInfo.Rows[i].Cells["ID"].Value.ToString());
                        }
                    }
                    // Every row was unticked just above, so login and update end up disabled
                    // whenever the grid has at least one row.
                    if (!Convert.ToBoolean(this.dgvMainInfo.Rows[i].Cells[1].Value))
                    {
                        this.btnLogin.Enabled = false;
                        this.btnUpdate.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Encodes the text with the code page below, asks LCMapString (through
        /// IpCameraControlService) to map the bytes with LCMAP_SIMPLIFIED_CHINESE under the given
        /// locale identifier, and decodes the mapped bytes with the same code page.
        /// </summary>
        public static string ConvertString(string lines)
        {
            Encoding currentEnc = Encoding.GetEncoding(0x3a8);
            byte[] sourceBytes = currentEnc.GetBytes(lines);
            byte[] targetBytes = new byte[sourceBytes.Length];
            // The source length is given in bytes. The target buffer is not pre-filled, so any
            // unused bytes stay zero and decode as trailing null characters.
            IpCameraControlService.LCMapString(0x804, LCMAP_SIMPLIFIED_CHINESE, sourceBytes, sourceBytes.Length, targetBytes, sourceBytes.Length);
            return currentEnc.GetString(targetBytes);
        }

        /// <summary>
        /// Converts through Visual Basic's Strings.StrConv with VbStrConv.SimplifiedChinese and a
        /// locale ID of 0.
        /// </summary>
        public static string ToSimplifiedChinese(string s)
        {
            return Strings.StrConv(s, VbStrConv.SimplifiedChinese, 0);
        }

        private void dgvMainInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            // Clicks on the column header give RowIndex -1 and are ignored.
            if (index != -1)
            {
                // Any failure in this handler, such as a null cell value or a non-numeric ID, is
                // caught and ignored, and any changes already made before the failure stay in
                // place.
                try
                {
                    string str = this.dgvMainInfo.Rows[index].Cells["ID"].Value.ToString();
                    // One leading zero is dropped when the ID has more than one character: "07"
                    // becomes "7", "0" stays "0", and "007" becomes "07", which Convert.ToInt32
                    // still reads as 7.
                    if (str.StartsWith("0") && (str.Length > 1))
                    {
                        str = str.Substring(1);
                    }
                    // ifu is the bound item, used for the firmware, status and Enable checks; ifu2
                    // is a new object built from the visible cells and is queued in listCamerainfo
                    // only when a row is newly ticked from the Ckb column.
                    CameraForUpdataInfor ifu = this.dgvMainInfo.Rows[index].DataBoundItem as CameraForUpdataInfor;
                    CameraForUpdataInfor ifu2 = new CameraForUpdataInfor();
                    ifu2.ICamId = Convert.ToInt32(str);
                    ifu2.HttpPort = Convert.ToInt32(this.dgvMainInfo.Rows[index].Cells["httpport"].Value.ToString());
                    if (this.dgvMainInfo.Rows[index].Cells["User"].Value != null)
                    {
                        ifu2.User = this.dgvMainInfo.Rows[index].Cells["User"].Value.ToString();
                    }
                    if (this.dgvMainInfo.Rows[index].Cells["Password"].Value != null)
                    {
                        ifu2.Password = this.dgvMainInfo.Rows[index].Cells["Password"].Value.ToString();
                    }
                    // Rows missing either firmware text are forced unticked and nothing else
                    // changes.
                    if ((ifu.CurrentFirmware == "") || (ifu.ToFirmware == ""))
                    {
                        this.dgvMainInfo.Rows[index].Cells[1].Value = false;
                        return;
                    }
                    if (((ifu.CurrentFirmware != "") && (ifu.ToFirmware != "")) && !ifu.Status.Equals(CommonSet.GetLangageValue("AM_2184").ToString()))
                    {
                        this.btnUpdate.Enabled = true;
                    }
                    // EditedFormattedValue reads the box as currently shown, so the text "False"
                    // means the row is unticked and this click ticks it; the else branch handles
                    // unticking.
                    if (this.dgvMainInfo.Rows[index].Cells[1].EditedFormattedValue.ToString().Equals("False"))
                    {
                        try
                        {
                            this.dgvMainInfo.Rows[index].Cells[1].Value = true;
                            string str2 = this.dgvMainInfo.Rows[index].Cells["status"].Value.ToString();
                            if (!this.listsave_ID.Contains(str))
                            {
                                // The ID and camera are recorded only when the clicked cell is in
                                // the Ckb column (index 1). For a click in any other column the
                                // condition below also fails, so the row is set back to unticked.
                                if (this.dgvMainInfo.CurrentCell.ColumnIndex == 1)
                                {
                                    this.listsave_ID.Add(str);
                                    this.listCamerainfo.Add(ifu2);
                                }
                            }
                            if (((this.listsave_ID.Count > 0) && (ifu.CurrentFirmware != "")) && ((ifu.ToFirmware != "") && (this.listCamerainfo.Count == 0)) && (this.dgvMainInfo.CurrentCell.ColumnIndex == 1))
                            {
                                this.btnLogin.Enabled = true;
                            }
                            else
                            {
                                this.dgvMainInfo.Rows[index].Cells[1].Value = false;
                            }
                            if (((Convert.ToBoolean(this.dgvMainInfo.Rows[index].Cells[1].Value) && (ifu.Enable == 1)) && ((ifu.CurrentFirmware != "") && (ifu.ToFirmware != ""))) && ifu.Status.Equals(CommonSet.GetLangageValue("AM_2183").ToString()))
                            {
                                this.btnUpdate.Enabled = true;
                            }
                            this.count++;
                            if ((((ifu.CurrentFirmware != "") && (ifu.ToFirmware != "")) && !ifu.Status.Equals(CommonSet.GetLangageValue("AM_2183").ToString())) && (this.dgvMainInfo.CurrentCell.ColumnIndex == 1))
                            {
                                this.btnLogin.Enabled = true;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            // Unticking removes the ID only when the click is in the Ckb column.
                            if (this.dgvMainInfo.CurrentCell.ColumnIndex == 1)
                            {
                                if (this.listsave_ID.Contains(str))
                                {
                                    this.listsave_ID.Remove(str);
                                }
                            }
                            if (!Convert.ToBoolean(this.dgvMainInfo.Rows[e.RowIndex].Cells[1].Value))
                            {
                                this.count--;
                            }
                            // With no IDs left, login and update are disabled and select-all is
                            // cleared. If select-all was checked, clearing it raises
                            // checkBox1_CheckedChanged, whose unchecked branch unticks every row.
                            if (this.listsave_ID.Count == 0)
                            {
                                this.btnLogin.Enabled = false;
                                this.btnUpdate.Enabled = false;
                                this.checkBox1.Checked = false;
                            }
                            CameraForUpdataInfor ifu3 = this.dgvMainInfo.Rows[index].DataBoundItem as CameraForUpdataInfor;
                            if ((ifu3.CurrentFirmware != "") && (ifu3.ToFirmware != ""))
                            {
                                if (!Convert.ToBoolean(this.dgvMainInfo.Rows[index].Cells[1].Value))
                                {
                                    this.dgvMainInfo.Rows[index].Cells[1].Value = true;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void dgvMainInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A non-empty listCamerainfo selects the batch path, where the queue is cut down to
            // this one camera and the batch Login dialog opens. An empty one selects the
            // single-camera path with its own Login dialog.
            if (this.listCamerainfo.Count > 0)
            {
                try
                {
                    CameraForUpdataInfor ifu = this.dgvMainInfo.Rows[e.RowIndex].DataBoundItem as CameraForUpdataInfor;
                    if ((ifu.CurrentFirmware != "") && (ifu.ToFirmware != ""))
                    {
                        // If select-all was checked, clearing it runs its unchecked branch, which
                        // unticks all rows and removes their IDs before this row is ticked again
                        // below.
                        this.checkBox1.Checked = false;
                        this.dgvMainInfo.Rows[e.RowIndex].Cells[1].Value = true;
                        this.listCamerainfo.Clear();
                        this.dgvMainInfo.Rows[e.RowIndex].Cells[1].Value = true;
                        if (Convert.ToBoolean(this.dgvMainInfo.Rows[e.RowIndex].Cells[1].Value))
                        {
                            // The queued copy carries the ID, the HTTP port, and the user and
                            // password from the cells; its other fields are left as a new object
                            // has them.
                            CameraForUpdataInfor ifu2 = new CameraForUpdataInfor();
                            CameraForUpdataInfor ifu3 = this.dgvMainInfo.Rows[e.RowIndex].DataBoundItem as CameraForUpdataInfor;
                            ifu2.ICamId = ifu3.ICamId;
                            ifu2.HttpPort = ifu3.HttpPort;
                            if (this.dgvMainInfo.Rows[e.RowIndex].Cells["User"].Value != null)
                            {
                                ifu2.User = this.dgvMainInfo.Rows[e.RowIndex].Cells["User"].Value.ToString();
                            }
                            if (this.dgvMainInfo.Rows[e.RowIndex].Cells["Password"].Value != null)
                            {
                                ifu2.Password = this.dgvMainInfo.Rows[e.RowIndex].Cells["Password"].Value.ToString();
                            }
                            this.listCamerainfo.Add(ifu2);
                        }
                        // The same firmware check, now read through the grid cells under the names
                        // Load gave them, gates the batch login.
                        if ((this.dgvMainInfo.Rows[e.RowIndex].Cells["currentfirware"].Value.ToString() != "") && (this.dgvMainInfo.Rows[e.RowIndex].Cells["tofirmware"].Value.ToString() != ""))
                        {
                            this.publicloginform();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                try
                {
                    CameraForUpdataInfor ifu4 = this.dgvMainInfo.Rows[e.RowIndex].DataBoundItem as CameraForUpdataInfor;
                    if ((ifu4.CurrentFirmware != "") && (ifu4.ToFirmware != ""))
                    {
                        this.btnLogin.Enabled = false;
                        this.checkBox1.Checked = false;
                        // Only enabled rows whose status is not yet AM_2183 open a Login dialog
                        // for this one camera; rows already at AM_2183 are just ticked.
                        if (((ifu4.Enable == 1) && !ifu4.Status.Equals(CommonSet.GetLangageValue("AM_2183").ToString())) && (ifu4.CurrentFirmware != "") && (ifu4.ToFirmware != ""))
                        {
                            this.dgvMainInfo.Rows[e.RowIndex].Cells[1].Value = true;
                            Login login = new Login(ifu4.ICamId, ifu4.ICamIp, ifu4.HttpPort, ifu4.StreamPort, ifu4.User, ifu4.Password, this);
                            // On OK the row is recorded as AM_2183 through EquesID, using the
                            // user, password and ports read from the bound item after the dialog
                            // closes, and its box is made editable and ticked. Any other dialog
                            // result unticks the row.
                            if (login.ShowDialog() == DialogResult.OK)
                            {
                                CameraForUpdataInfor camerainfo = new CameraForUpdataInfor();
                                camerainfo.ICamId = ifu4.ICamId;
                                camerainfo.Status = CommonSet.GetLangageValue("AM_2183").ToString();
                                camerainfo.User = ifu4.User;
                                camerainfo.Password = ifu4.Password;
                                camerainfo.HttpPort = ifu4.HttpPort;
                                camerainfo.StreamPort = ifu4.StreamPort;
                                this.btnUpdate.Enabled = true;
                                this.EquesID(camerainfo);
                                this.dgvMainInfo.Rows[e.RowIndex].Cells[1].ReadOnly = false;
                                this.dgvMainInfo.Rows[e.RowIndex].Cells[1].Value = true;
                            }
                            else
                            {
                                this.dgvMainInfo.Rows[e.RowIndex].Cells[1].Value = false;
                            }
                        }
                        else if (((ifu4.CurrentFirmware != "") && (ifu4.ToFirmware != "")) && ifu4.Status.Equals(CommonSet.GetLangageValue("AM_2183").ToString()))
                        {
                            this.dgvMainInfo.Rows[e.RowIndex].Cells[1].Value = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void dgvMainInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Together with the KeyPress handler below, every key event that reaches the grid's
            // handlers is marked handled.
            e.Handled = true;
        }

        private void dgvMainInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Writes the progress text, status, credentials and ports of ci onto every ShowList item
        /// with the same ICamId; a Ret of 1 then replaces that status with AM_2217. Value is copied
        /// as given, so a freshly built ci also overwrites the row's progress. With no match
        /// nothing changes apart from the redraw.
        /// </summary>
        private void EquesID(CameraForUpdataInfor ci)
        {
            foreach (CameraForUpdataInfor ifu in this.ShowList)
            {
                if (ifu.ICamId == ci.ICamId)
                {
                    ifu.Value = ci.Value;
                    ifu.Status = ci.Status;
                    ifu.User = ci.User;
                    ifu.Password = ci.Password;
                    ifu.HttpPort = ci.HttpPort;
                    ifu.StreamPort = ci.StreamPort;
                    if (ci.Ret == 1)
                    {
                        ifu.Status = CommonSet.GetLangageValue("AM_2217").ToString();
                    }
                }
            }
            // The bound items were edited in place, so the grid is redrawn to show the new values.
            this.dgvMainInfo.Refresh();
        }

        private void InformationProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every close, including the one from btnCancel_Click. When
            // Releaseresources returns non-zero the AM_2128 message is shown, but e.Cancel is not
            // set, so the form still closes.
            if (this._config.Releaseresources() == 0)
            {
                this._updateFirmwareForm.Close();
            }
            else
            {
                MessageBox.Show(CommonSet.GetLangageValue("AM_2128").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
            }
        }

        private void InformationProcess_Load(object sender, EventArgs e)
        {
            // Sets the localized texts, creates _config, binds ShowList to the grid and then
            // checks each camera's credentials, all on the UI thread before the form appears.
            this.Icon = Resources.install_36;
            this.Text = CommonSet.GetLangageValue("AM_2125").ToString();
            this.btnLogin.Text = CommonSet.GetLangageValue("AM_2113").ToString();
            this.btnUpdate.Text = CommonSet.GetLangageValue("AM_2114").ToString();
            this.btnCancel.Text = CommonSet.GetLangageValue("CM_btnCancel").ToString();
            this.checkBox1.Text = CommonSet.GetLangageValue("AM_2115").ToString();
            this.btnLogin.Enabled = false;
            this.btnUpdate.Enabled = false;
            // _config exists only from here on, so btnCancel_Click, the FormClosing handler and XC
            // all depend on Load having run.
            this._config = new ConfigAndFirmwareService();
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            if (this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
            // Binding the list generates one column per property of CameraForUpdataInfor, named
            // after that property. The switch renames them, for example ICamId to "ID" and
            // CurrentFirmware to "currentfirware", because the rest of the form looks up cells by
            // these new names.
            if (this.ShowList != null)
            {
                Debug.WriteLineIf(true, this.ShowList.Count, "dev.user");
                this.dgvMainInfo.DataSource = this.ShowList;
                Type type = typeof(CameraForUpdataInfor);
                for (int i = 0; i < type.GetProperties().Length; i++)
                {
                    PropertyInfo pro = type.GetProperties()[i];
                    DataGridViewColumn column = this.dgvMainInfo.Columns[pro.Name];
                    switch (pro.Name)
                    {
                        case "ICamId":
                            column.Name = "ID";
                            column.HeaderText = "ID";
                            column.DisplayIndex = 2;
                            column.Visible = true;
                            column.Width = 100;
                            column.ReadOnly = true;
                            break;

                        case "ICamModel":
                            column.HeaderText = "Camera Name";
                            column.Name = "cameraname";
                            column.DisplayIndex = 3;
                            column.Visible = true;
                            column.Width = 100;
                            column.ReadOnly = true;
                            break;

                        case "ICamIp":
                            column.HeaderText = "Ip Address";
                            column.Name = "ipaddress";
                            column.DisplayIndex = 4;
                            column.Visible = true;
                            column.Width = 100;
                            column.ReadOnly = true;
                            break;

                        case "CurrentFirmware":
                            column.HeaderText = "Camera Version";
                            column.DisplayIndex = 5;
                            column.Visible = true;
                            column.Width = 120;
                            column.ReadOnly = true;
                            column.Name = "currentfirware";
                            break;

                        case "ToFirmware":
                            column.HeaderText = "Update File Version";
                            column.DisplayIndex = 6;
                            column.Visible = true;
                            column.Width = 100;
                            column.ReadOnly = true;
                            column.Name = "tofirmware";
                            break;

                        case "Status":
                            column.Name = "status";
                            column.HeaderText = "Status";
                            column.Width = 160;
                            column.ReadOnly = true;
                            break;

                        case "Value":
                            column.HeaderText = "Progress";
                            column.ReadOnly = true;
                            column.Name = "progress";
                            break;

                        case "HttpPort":
                            column.Name = "httpport";
                            column.Visible = false;
                            break;

                        case "User":
                            column.Name = "user";
                            column.Visible = false;
                            break;

                        case "Password":
                            column.Name = "password";
                            column.Visible = false;
                            break;

                        case "StreamPort":
                            column.Name = "streamport";
                            column.Visible = false;
                            break;
                        // Any property not listed above gets a hidden column.
                        default:
                            column.Visible = false;
                            break;
                    }
                }
                this.dgvMainInfo.Columns[4].DisplayIndex = 7;
                // Cells[1] throughout the form is the Ckb column added in InitializeComponent as
                // read-only. It is made editable at column level here, while rows lacking either
                // firmware text get read-only boxes below.
                this.dgvMainInfo.Columns[1].ReadOnly = false;
                this.dgvMainInfo.Columns[1].Resizable = DataGridViewTriState.False;
                this.dgvMainInfo.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dgvMainInfo.Columns["ID"].HeaderText = CommonSet.GetLangageValue("AM_2211").ToString();
                this.dgvMainInfo.Columns["cameraname"].HeaderText = CommonSet.GetLangageValue("AM_2212").ToString();
                this.dgvMainInfo.Columns["currentfirware"].HeaderText = CommonSet.GetLangageValue("AM_2213").ToString();
                this.dgvMainInfo.Columns["tofirmware"].HeaderText = CommonSet.GetLangageValue("AM_2214").ToString();
                this.dgvMainInfo.Columns["ipaddress"].HeaderText = CommonSet.GetLangageValue("AM_2223").ToString();
                this.dgvMainInfo.Columns["status"].HeaderText = CommonSet.GetLangageValue("AM_2100").ToString();
                this.dgvMainInfo.Columns["progress"].HeaderText = CommonSet.GetLangageValue("AM_2215").ToString();
                for (int i = 0; i < this.dgvMainInfo.Rows.Count; i++)
                {
                    CameraForUpdataInfor ifu = this.dgvMainInfo.Rows[i].DataBoundItem as CameraForUpdataInfor;
                    // Rows with both firmware texts get the right icon and an open box; the others
                    // get the wrong icon and a read-only box. Every row starts unticked.
                    if ((ifu.CurrentFirmware != "") && (ifu.ToFirmware != ""))
                    {
                        this.dgvMainInfo.Rows[i].Cells[0].Value = new Bitmap(Resources.right);
                        this.dgvMainInfo.Rows[i].Cells[1].Value = false;
                    }
                    else
                    {
                        this.dgvMainInfo.Rows[i].Cells[0].Value = new Bitmap(Resources.wrong);
                        this.dgvMainInfo.Rows[i].Cells[1].Value = false;
                        this.dgvMainInfo.Rows[i].Cells[1].ReadOnly = true;
                    }
                    CameraForUpdataInfor p1 = new CameraForUpdataInfor();
                    IGetUserInfo getUser = new GetUserInfoService();
                    // Credentials are checked only when both user and password are non-empty.
                    // SetUserPassword runs synchronously, one camera after another. A result of 0
                    // gives AM_2183 and an editable box; any other result, or missing credentials,
                    // gives AM_2184.
                    if ((ifu.User != "") && (ifu.Password != ""))
                    {
                        if (getUser.SetUserPassword(ifu.ICamId, ifu.ICamIp, ifu.User, ifu.Password, ifu.HttpPort, ifu.StreamPort, "yes", false) == 0)
                        {
                            p1.Status = CommonSet.GetLangageValue("AM_2183").ToString();
                            p1.ICamId = ifu.ICamId;
                            p1.User = ifu.User;
                            p1.Password = ifu.Password;
                            p1.HttpPort = ifu.HttpPort;
                            p1.StreamPort = ifu.StreamPort;
                            p1.Enable = ifu.Enable;
                            this.dgvMainInfo.Rows[i].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            p1.Status = CommonSet.GetLangageValue("AM_2184").ToString();
                            p1.ICamId = ifu.ICamId;
                            p1.User = ifu.User;
                            p1.Password = ifu.Password;
                            p1.HttpPort = ifu.HttpPort;
                            p1.StreamPort = ifu.StreamPort;
                            p1.Enable = ifu.Enable;
                        }
                    }
                    else
                    {
                        p1.Status = CommonSet.GetLangageValue("AM_2184").ToString();
                        p1.ICamId = ifu.ICamId;
                        p1.User = ifu.User;
                        p1.Password = ifu.Password;
                        p1.HttpPort = ifu.HttpPort;
                        p1.StreamPort = ifu.StreamPort;
                        p1.Enable = ifu.Enable;
                    }
                    // EquesID copies p1's status, credentials and ports back onto the bound item
                    // with this ID.
                    this.EquesID(p1);
                }
            }
        }

        private void InitializeComponent()
        {
            this.btnLogin = new Button();
            this.btnUpdate = new Button();
            this.btnCancel = new Button();
            this.backgroundWorker1 = new BackgroundWorker();
            this.checkBox1 = new CheckBox();
            this.dgvMainInfo = new DataGridView();
            this.Image = new DataGridViewImageColumn();
            this.Ckb = new DataGridViewCheckBoxColumn();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            ((ISupportInitialize)this.dgvMainInfo).BeginInit();
            base.SuspendLayout();
            this.btnLogin.Location = new Point(0x1cd, 0x106);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(0x49, 0x19);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnUpdate.Location = new Point(0x269, 260);
            this.btnUpdate.Margin = new Padding(3, 4, 3, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(0x49, 0x19);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnCancel.Location = new Point(0x2f9, 0x106);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(50, 0x10c);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(15, 14);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.dgvMainInfo.AllowUserToAddRows = false;
            this.dgvMainInfo.AllowUserToDeleteRows = false;
            this.dgvMainInfo.AllowUserToResizeColumns = false;
            this.dgvMainInfo.AllowUserToResizeRows = false;
            this.dgvMainInfo.BackgroundColor = SystemColors.ControlLight;
            this.dgvMainInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMainInfo.Columns.AddRange(new DataGridViewColumn[] { this.Image, this.Ckb });
            this.dgvMainInfo.EnableHeadersVisualStyles = false;
            this.dgvMainInfo.Location = new Point(50, 0x1b);
            this.dgvMainInfo.Name = "dgvMainInfo";
            this.dgvMainInfo.RowHeadersVisible = false;
            this.dgvMainInfo.RowTemplate.Height = 0x17;
            this.dgvMainInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMainInfo.Size = new Size(0x312, 0xe5);
            this.dgvMainInfo.TabIndex = 0;
            this.dgvMainInfo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvMainInfo_CellDoubleClick);
            this.dgvMainInfo.CellClick += new DataGridViewCellEventHandler(this.dgvMainInfo_CellClick);
            this.dgvMainInfo.KeyDown += new KeyEventHandler(this.dgvMainInfo_KeyDown);
            this.dgvMainInfo.KeyPress += new KeyPressEventHandler(this.dgvMainInfo_KeyPress);
            this.Image.HeaderText = "";
            this.Image.Name = "Image";
            this.Image.Width = 20;
            this.Ckb.HeaderText = "";
            this.Ckb.Name = "Ckb";
            this.Ckb.ReadOnly = true;
            this.Ckb.Width = 20;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 20;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x368, 0x169);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnLogin);
            base.Controls.Add(this.btnUpdate);
            base.Controls.Add(this.dgvMainInfo);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "InformationProcess";
            this.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CameraInformation";
            base.Load += new EventHandler(this.InformationProcess_Load);
            base.FormClosing += new FormClosingEventHandler(this.InformationProcess_FormClosing);
            ((ISupportInitialize)this.dgvMainInfo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Encodes the whole string as Big5 and tests only its first two bytes: a lead byte from
        /// 0x81 to 0xFE followed by a byte from 0x40 to 0x7E or from 0xA1 to 0xFE counts as Big5. A
        /// path starting with an ASCII letter, such as "C:\fw.bin", begins with 0x43 and returns
        /// false, and so does a string that encodes to one byte or none. Characters Big5 cannot
        /// encode become the encoder's replacement byte and also fail the test.
        /// </summary>
        private bool IsBig5Code(string word)
        {
            byte[] bytes = Encoding.GetEncoding("Big5").GetBytes(word.ToString());
            if (bytes.Length <= 1)
            {
                return false;
            }
            byte byte1 = bytes[0];
            byte byte2 = bytes[1];
            if (((byte1 >= 0x81) && (byte1 <= 0xfe)) && (((byte2 >= 0x40) && (byte2 <= 0x7e)) || ((byte2 >= 0xa1) && (byte2 <= 0xfe))))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the batch Login dialog for listCamerainfo. After OK, each ShowList item that has a
        /// matching entry in ListCheckCamer gets a status text picked by that entry's Ret. A dialog
        /// closed any other way re-enables all three buttons.
        /// </summary>
        private void publicloginform()
        {
            Login login = new Login(this.listCamerainfo, this);
            if (login.ShowDialog() == DialogResult.OK)
            {
                if (this._listCheckCamer.Count > 0)
                {
                    foreach (CameraForUpdataInfor ifu in this.ShowList)
                    {
                        foreach (CheckCameraLogged log in this._listCheckCamer)
                        {
                            if (ifu.ICamId == log.Cameraid)
                            {
                                // Example: Ret 101 sets AM_2150. Ret 106 has no case, so that row
                                // keeps its previous status text.
                                switch (log.Ret)
                                {
                                    case 0:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2183").ToString();
                                        break;

                                    case 101:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2150").ToString();
                                        break;

                                    case 102:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2151").ToString();
                                        break;

                                    case 103:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2152").ToString();
                                        break;

                                    case 104:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2153").ToString();
                                        break;

                                    case 105:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2154").ToString();
                                        break;

                                    case 107:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2148").ToString();
                                        break;

                                    case 108:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2156").ToString();
                                        break;

                                    case 109:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2157").ToString();
                                        break;

                                    case 116:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2158").ToString();
                                        break;

                                    case 117:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2159").ToString();
                                        break;

                                    case 118:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2160").ToString();
                                        break;

                                    case 119:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2161").ToString();
                                        break;

                                    case 120:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2162").ToString();
                                        break;

                                    case 121:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2163").ToString();
                                        break;

                                    case 122:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2164").ToString();
                                        break;

                                    case 124:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2165").ToString();
                                        break;

                                    case 125:
                                        ifu.Status = CommonSet.GetLangageValue("AM_2166").ToString();
                                        break;
                                }
                                // The update goes through EquesID with the credentials and ports
                                // from the login result and with Ret, so a Ret of 1, which has no
                                // case above, ends as AM_2217.
                                CameraForUpdataInfor ifu5 = new CameraForUpdataInfor();
                                ifu5.ICamId = log.Cameraid;
                                ifu5.Status = ifu.Status;
                                ifu5.User = log.Username;
                                ifu5.Password = log.Password;
                                ifu5.HttpPort = log.Httpport;
                                ifu5.StreamPort = log.Streamport;
                                ifu5.Ret = log.Ret;
                                this.EquesID(ifu5);
                            }
                        }
                    }
                    try
                    {
                        // Every row whose status is not AM_2184 gets ticked, not just the ones
                        // that were logged in. btnUpdate.Enabled ends up reflecting only the last
                        // row, and the line after the loop then enables it anyway.
                        for (int i = 0; i < this.dgvMainInfo.Rows.Count; i++)
                        {
                            CameraForUpdataInfor ifu3 = this.dgvMainInfo.Rows[i].DataBoundItem as CameraForUpdataInfor;
                            if (!ifu3.Status.Equals(CommonSet.GetLangageValue("AM_2184").ToString()))
                            {
                                this.dgvMainInfo.Rows[i].Cells[1].Value = true;
                                this.btnUpdate.Enabled = true;
                            }
                            else
                            {
                                this.dgvMainInfo.Rows[i].Cells[1].Value = false;
                                this.btnUpdate.Enabled = false;
                            }
                        }
                        this.dgvMainInfo.Refresh();
                    }
                    catch (Exception)
                    {
                    }
                }
                // After OK the update button is enabled even when ListCheckCamer was empty.
                this.btnUpdate.Enabled = true;
            }
            else
            {
                this.btnLogin.Enabled = true;
                this.btnUpdate.Enabled = true;
                this.btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Callers set Updateinfo first and then call this from any thread; Invoke blocks the
        /// calling thread until the UI thread has applied the update. Example: Updateinfo with
        /// ICamId 3, Value 45 and Msg "Writing" sets the progress of camera 3 to "45%" and its
        /// status to "Writing". The ShowList setter also calls it.
        /// </summary>
        public void SetProcess()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = new MethodInvoker(this.SetProcess);
                base.Invoke(method);
            }
            else
            {
                foreach (CameraForUpdataInfor item in this.ShowList)
                {
                    if (item.ICamId == this.Updateinfo.ICamId)
                    {
                        item.Value = this.Updateinfo.Value.ToString() + "%";
                        item.Status = this.Updateinfo.Msg;
                        Debug.WriteLineIf(true, " UI's IcamId=" + this.Updateinfo.ICamId + "Status=" + this.Updateinfo.Msg + "Process=" + this.Updateinfo.Value, "IP Utility");
                    }
                }
                this.dgvMainInfo.Refresh();
            }
        }

        /// <summary>
        /// Runs a step of XC on the UI thread: from another thread through Invoke, like SetProcess.
        /// </summary>
        private void RunOnForm(MethodInvoker step)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(step);
            }
            else
            {
                step();
            }
        }

        /// <summary>
        /// Refills ShowList in place from ResultUpdatein2 instead of assigning a new list, so the
        /// grid stays bound to the same BindingList instance. Like SetProcess, it moves onto the UI
        /// thread first when called from another thread.
        /// </summary>
        private void SetShowList()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = new MethodInvoker(this.SetShowList);
                base.Invoke(method);
            }
            else
            {
                this.ShowList.Clear();
                foreach (CameraForUpdataInfor inf in this.ResultUpdatein2)
                {
                    this.ShowList.Add(inf);
                }
                this.dgvMainInfo.Refresh();
            }
        }

        /// <summary>
        /// Runs on the thread started by btnUpdate_Click, so it blocks on UpLoadCameraInfo2 without
        /// freezing the UI. The return code picks the message: 0 means finished, and -6 to -10 are
        /// mapped to error texts, with -7 and -8 sharing one; the messages are shown through
        /// RunOnForm. Other codes show no message and leave the buttons disabled.
        /// </summary>
        private void XC()
        {
            LoggerSetting.WriteLog("启动子线程***********************************************************", "dev.user", "", "");
            this.uploadFlag = true;
            // UpLoadCameraInfo2 receives the queued copies, the restore value from the constructor
            // and this form itself; the call blocks this worker thread until it returns a code.
            switch (this._config.UpLoadCameraInfo2(this.listCamerainfo, this._nRestore, this))
            {
                case 0:
                    this.IsBurningOver = true;
                    // Invoke waits until the message box is closed, so the controls are restored
                    // below only after the user dismisses the message.
                    this.RunOnForm(delegate { MessageBox.Show(CommonSet.GetLangageValue("AM_2218").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString()); });
                    break;

                case -6:
                    this.RunOnForm(delegate { MessageBox.Show(CommonSet.GetLangageValue("AM_2219").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString()); });
                    this.allbutton();
                    return;

                case -7:
                    this.RunOnForm(delegate { MessageBox.Show(CommonSet.GetLangageValue("AM_2220").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString()); });
                    this.allbutton();
                    return;

                case -8:
                    this.RunOnForm(delegate { MessageBox.Show(CommonSet.GetLangageValue("AM_2220").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString()); });
                    this.allbutton();
                    return;

                case -9:
                    this.RunOnForm(delegate { MessageBox.Show(CommonSet.GetLangageValue("AM_2221").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString()); });
                    this.allbutton();
                    return;

                case -10:
                    this.RunOnForm(delegate { MessageBox.Show(CommonSet.GetLangageValue("AM_2222").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString()); });
                    this.allbutton();
                    return;
            }
            // IsBurningOver is set only by the 0 case, so controls are restored here only after a
            // successful upload, on the UI thread through RunOnForm.
            if (this.IsBurningOver)
            {
                this.RunOnForm(delegate
                {
                    this.btnLogin.Enabled = true;
                    this.btnUpdate.Enabled = true;
                    this.btnCancel.Enabled = true;
                    this.Ckb.Visible = true;
                    this.checkBox1.Visible = true;
                });
            }
        }

        public List<CheckCameraLogged> ListCheckCamer
        {
            get
            {
                return this._listCheckCamer;
            }
            set
            {
                this._listCheckCamer = value;
            }
        }

        /// <summary>
        /// Source list that SetShowList copies into ShowList.
        /// </summary>
        public IList<CameraForUpdataInfor> ResultUpdatein2
        {
            get
            {
                return _resultUpdatein2;
            }
            set
            {
                _resultUpdatein2 = value;
            }
        }

        /// <summary>
        /// The setter replaces the stored instance without touching the grid's DataSource, then
        /// runs SetProcess, which redraws the grid.
        /// </summary>
        public BindingList<CameraForUpdataInfor> ShowList
        {
            get
            {
                return this._showList;
            }
            set
            {
                this._showList = value;
                this.SetProcess();
            }
        }
        internal bool IsLogin
        {
            get
            {
                return isLogin;
            }
            set
            {
                isLogin = value;
            }
        }
        public CameraForUpdataInfor Updateinfo
        {
            get
            {
                return this.updateinfo;
            }
            set
            {
                this.updateinfo = value;
            }
        }
        private IList<CameraForUpdataInfor> _resultUpdatein2 = new List<CameraForUpdataInfor>();
        private BindingList<CameraForUpdataInfor> _showList = new BindingList<CameraForUpdataInfor>();
        private IConfigAndFirmware _config;
        private string _path;
        /// <summary>
        /// Stored by the constructor and passed unchanged to UpLoadCameraInfo2.
        /// </summary>
        private int _nRestore;
        public string _msg;

        private delegate void DelegateOfNone();
    }
}
