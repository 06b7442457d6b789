/*
 * Dialog that lists groups in a tree and copies one device, DeviceId, into the chosen group. On
 * load it fetches all groups and skips id 1. Under each other group it adds the child groups
 * returned by getAllGroupByOther. Selecting any node stores that node's Name, a group id, in
 * selectGroupId. The OK button refuses an empty selection and group "2". Otherwise it loads the
 * target group's cameras through GetDataSet and compares their ids with the caller's
 * IsExistsIdlist, asking for confirmation on a match. Only then does it call
 * copyDeviceToOtherGroup. MainFrame and DeviceId must be set before OK is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SearchTool.model;
using SearchTool.db;
using SearchTool.control;
using SearchTool.common;
using SearchTool.Properties;


namespace SearchTool.ui
{
	/// <summary>
	/// Dialog for choosing the group a device is copied to.
	/// </summary>
    
    public class GroupSelect2 : Form
    {
           public GroupSelect2()
		{
                        InitializeComponent();
                        
		}
           #region
           /// <summary>
           /// The list is compared against the target group's camera ids in unpadded form, for
           /// example "7" rather than "07".
           /// </summary>
           public GroupSelect2(List<string> list)
           {
               InitializeComponent();
               IsExistsIdlist = list;

           }
           #endregion
           #region 变量定义
          
           /// <summary>
           /// An empty string means nothing is selected yet; the OK handler checks this before
           /// parsing the value as an int.
           /// </summary>
           public string selectGroupId = "";
           List<string> IsExistsIdlist = new List<string>();
           /// <summary>
           /// isTrue and IsExist are set together when a target camera id is found in
           /// IsExistsIdlist. IsExist triggers the confirmation prompt, and isTrue suppresses the
           /// AM_2033 message after the copy. As fields, they keep their values across OK clicks
           /// unless a path resets them.
           /// </summary>
           private bool isTrue = false;
           private bool IsExist = false;
           #endregion

           #region 控件
           private System.ComponentModel.IContainer components = null;
           private TreeView treeView1;
           private Button button1;
           private Button button2;
           private ImageList imageList1;
           #endregion

           #region 取消
           /// <summary>
        /// Handles the Click event of the button2 control.
        /// </summary>
        /// <param name="Sender">Sender</param>
        /// <param name="e">Event arguments</param>
           void Button2Click(object Sender, EventArgs e)
           {
               Close();
           }
           #endregion
           #region GroupSelect加载

        /// <summary>
        /// This method GroupSelect2Load
        /// </summary>


           void GroupSelect2Load(object Sender, EventArgs e)
           {
               // Clearing first keeps a repeated load from adding the same nodes twice.
               treeView1.Nodes.Clear();
               // Replaces the icon set in InitializeComponent; ShowIcon is false, so the title bar
               // does not draw it.
               this.Icon = Properties.Resources.install_36;
               treeView1.ImageList = this.imageList1;
               //初始数据
               IGetGroupInfo groupservice = new GroupInfoService();
               List<GroupMess> alllist = (List<GroupMess>)groupservice.getAllGroupList();
               

               for (int i = 0; i < alllist.Count; i++)
               {
                   
                   string groupname = alllist[i].GroupName;
                   
                   int groupid = alllist[i].Id;
                   // Group id 1 gets no top-level node.
                   if (groupid != 1)
                   {


                       TreeNode tn = new TreeNode();
                       tn.ImageIndex = 0;
                       tn.SelectedImageIndex = 0;

                       // The node Name carries the group id, which TreeView1AfterSelect reads back
                       // as the selection.
                       tn.Name = groupid.ToString();
                       //cameranum表示设备的数量
                       int cameranum = 0;
                       //第二级别
                       // Every top-level node gets the same child nodes from getAllGroupByOther,
                       // queried again on each pass.
                       IGetGroupInfo group = new GroupInfoService();
                       List<GroupMess> allGrouplist = (List<GroupMess>)group.getAllGroupByOther();
                      
                       for (int k = 0; k < allGrouplist.Count; k++)
                       {
                           string groupName = allGrouplist[k].GroupName;
                           int groupId = allGrouplist[k].Id;
                           IGetCameraInfo cameraservice = new CameraInfoService();
                           // One camera query runs per child group for each top-level node, so
                           // load time grows with both group counts.
                           List<CameraListMess> cameralist = (List<CameraListMess>)cameraservice.getCameraInfoByGroupId(groupId);
                           int cameraListMessnum = cameralist.Count;
                           cameranum += cameraListMessnum;
                           TreeNode subtn = new TreeNode();
                           subtn.ImageIndex = 0;

                           subtn.SelectedImageIndex = 0;
                           
                           subtn.Name = groupId.ToString();
                           subtn.Text =  groupName ; 
                           tn.Nodes.Add(subtn);
                       }
                       tn.Text = groupname;
                       treeView1.Nodes.Add(tn);
                   }
               }
               treeView1.ExpandAll();
               // Button captions come from CommonSet language keys rather than designer text.
               button1.Text = CommonSet.GetLangageValue("CM_btnOK").ToString();
               button2.Text = CommonSet.GetLangageValue("CM_btnCancel").ToString();
              
           }
           #endregion

           #region 选择组节点
           void TreeView1AfterSelect(object Sender, TreeViewEventArgs e)
           {
               // Top-level and child nodes are both selectable, so either kind of group id can end
               // up here.
               this.selectGroupId = treeView1.SelectedNode.Name;
              

           }
           #endregion

           #region 确定，拷贝
           public MainFrame MainFrame { get; set; }
           public string DeviceId { get; set; }
           void Button1Click(object Sender, EventArgs e)
           {
               if (selectGroupId.Equals(""))
               {
                   MessageBox.Show(CommonSet.GetLangageValue("AM_2029").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
               }
               else
               {
                   // Group id "2" is refused with message AM_2030 before any lookup or copy.
                   if (selectGroupId.Equals("2"))
                   {
                       MessageBox.Show(CommonSet.GetLangageValue("AM_2030").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
                   }
                   else
                   {
                       // Parses cleanly for any node-based selection, because every node Name is
                       // the text of an int group id.
                       int groupId = int.Parse(selectGroupId);

                       DataSet gset = new GetDataSet().getDefaultCameraInfoDataSet(groupId);
                       //发现记录项分割
                       if (gset.Tables[0].Rows.Count > 0)
                       {
                           // Joins the ids into one comma string and splits it again. For example,
                           // ids "07" and "12" give "07,12,", which is trimmed to "07,12" and then
                           // split into ["07","12"]. The Substring needs at least one row, which
                           // the count check guarantees.
                           string allhex = "";
                           for (int i = 0; i < gset.Tables[0].Rows.Count; i++)
                           {

                               allhex = allhex + gset.Tables[0].Rows[i]["id"].ToString()+",";
                           }
                           allhex = allhex.Substring(0, allhex.Length - 1);
                           string[] arr = allhex.Split(',');
                           for (int j = 0; j < arr.Length; j++)
                           {
                               // Strips the leading zero that GetDataSet added, so "07" becomes
                               // "7" and matches the unpadded form in IsExistsIdlist. Ids of two
                               // or more digits are compared unchanged.
                               if (arr[j].StartsWith("0"))
                               {
                                   arr[j] = arr[j].Substring(1);
                                   if (IsExistsIdlist.Contains(arr[j]))
                                   {
                                       isTrue = true;
                                       IsExist = true;
                                   }

                               }
                               else
                               {
                                   if (IsExistsIdlist.Contains(arr[j]))
                                   {
                                       isTrue = true;
                                       IsExist = true;
                                   }
                               }

                           }

                       }
                       else
                       {
                           // An empty target group clears both flags, so no prompt appears and the
                           // AM_2033 message can show after the copy.
                           isTrue = false;
                           IsExist = false;
                       }
                       if (IsExist)
                       {
                           // Answering No clears both flags and returns without copying, leaving
                           // the dialog open for another choice.
                           if (MessageBox.Show(CommonSet.GetLangageValue("AM_2136").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString(), MessageBoxButtons.YesNo) == DialogResult.No)
                           {
                               isTrue = false;
                               IsExist = false;
                               return;

                           }
                       }
 

                       IGetCameraInfo service = new CameraInfoService();

                       // The dialog itself is passed to the service along with the device id and
                       // the target group id.
                       int results = service.copyDeviceToOtherGroup(DeviceId, groupId, this);
                       // A result of 0 shows AM_2033 only when no id matched. Any other result
                       // shows AM_2034. In both cases the main table is reloaded and the dialog
                       // closes.
                       if (results == 0)
                       {
                          if(!isTrue) MessageBox.Show(CommonSet.GetLangageValue("AM_2033").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());
                       }
                       else
                       {
                           MessageBox.Show(CommonSet.GetLangageValue("AM_2034").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString());

                       }
                       // MainFrame must have been assigned by the caller; ReLoadTableMsgNew
                       // refreshes its table after the copy attempt, whatever the result.
                       MainFrame.ReLoadTableMsgNew();
                       Close();

                   }
               }
           }
           #endregion
           
           #region 窗口关闭
           void GroupSelect2FormClosing(object Sender, FormClosingEventArgs e)
           {
               
           }
           #endregion

           #region 释放资源
           protected override void Dispose(bool disposing)
           {
               // Disposes the container, which owns imageList1, only on an explicit dispose and
               // not during finalization.
               if (disposing && components != null)
               {
                   components.Dispose();
               }
               base.Dispose(disposing);
           }
           #endregion

           #region 初始化控件
           /// <summary>
           /// AcceptButton maps Enter to Button1Click, and CancelButton maps Esc to closing.
           /// button2 also carries DialogResult.Cancel, so clicking it closes the dialog.
           /// </summary>
           private void InitializeComponent()
           {
               this.components = new System.ComponentModel.Container();
               ComponentResourceManager resources = new ComponentResourceManager(typeof(GroupSelect2));
               this.treeView1 = new TreeView();
               this.button1 = new Button();
               this.button2 = new Button();
               this.imageList1 = new ImageList(this.components);
               this.SuspendLayout();
               // treeView1
               this.treeView1.Location = new Point(9, 10);
               this.treeView1.Name = "treeView1";
               this.treeView1.Size = new Size(281, 339);
               this.treeView1.TabIndex = 0;
               this.treeView1.AfterSelect += new TreeViewEventHandler(this.TreeView1AfterSelect);
               // button1
               this.button1.Location = new Point(65, 355);
               this.button1.Name = "button1";
               this.button1.Size = new Size(75, 23);
               this.button1.TabIndex = 1;
               this.button1.UseVisualStyleBackColor = true;
               this.button1.Click += new EventHandler(this.Button1Click);
               // button2
               this.button2.DialogResult = DialogResult.Cancel;
               this.button2.Location = new Point(162, 355);
               this.button2.Name = "button2";
               this.button2.Size = new Size(75, 23);
               this.button2.TabIndex = 2;
               this.button2.UseVisualStyleBackColor = true;
               this.button2.Click += new EventHandler(this.Button2Click);
               // imageList1
               this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
               this.imageList1.TransparentColor = Color.Transparent;
               this.imageList1.Images.SetKeyName(0, "newgroup.png");
               // GroupSelect2
               this.AcceptButton = this.button1;
               this.AutoSize = true;
               this.CancelButton = this.button2;
               this.ClientSize = new Size(299, 383);
               this.Controls.Add(this.button2);
               this.Controls.Add(this.button1);
               this.Controls.Add(this.treeView1);
               this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
               this.FormBorderStyle = FormBorderStyle.FixedSingle;
               this.Icon = (Icon)resources.GetObject("$this.Icon");
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Name = "GroupSelect2";
               this.ShowIcon = false;
               this.StartPosition = FormStartPosition.CenterScreen;
               this.Load += new EventHandler(this.GroupSelect2Load);
               this.FormClosing += new FormClosingEventHandler(this.GroupSelect2FormClosing);
               this.ResumeLayout(false);
           }
           #endregion
           
    }
}
