/*
 * Cleans up and unblocks a setup package around install and uninstall, through the Installer
 * overrides that the install framework calls in turn. Before install and after uninstall, it
 * deletes a log file and a device XML file lying next to the executing assembly. Any error there
 * is ignored, so a new install starts without data left by an earlier one. Before uninstall, it
 * kills every running process named SearchTool, on the first call only for each installer
 * instance. The remaining overrides pass straight through to the base class.
 */
namespace SearchTool
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// RunInstaller(true) lets InstallUtil and setup custom actions find this class and run its
    /// overrides.
    /// </summary>
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        /// <summary>
        /// Counts OnBeforeUninstall calls on this instance; the process scan runs only while it is
        /// still 0.
        /// </summary>
        private long beforeUninstallCount = 0;
        #region 屬性建構子/解構子/變數/property/constructor/destructor/variable
        /// <summary>
        /// 「Designer」必需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 外部事件相應處理函式(組件事件/快捷鍵事件/按鈕事件/菜單項單項等事件)/Event
        #endregion

        #region 涉及外部數據交換的屬性訪問器/Accessor
        #endregion

        #region 功能函式/Method
        #endregion

        public Installer1()
        {
            InitializeComponent();
        }
        #region 覆寫OnAfterInstall,Install,OnBeforeInstall,Uninstall,OnAfterUninstall,OnBeforeUninstall,Rollback 方法

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        protected override void OnBeforeInstall(IDictionary savedState)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The assembly's folder with a trailing separator, so a bare file name can be
                // appended: a folder such as C:\App becomes C:\App\ and the log path becomes
                // C:\App\IPDeviceManage.dll.log.
                string filepath = Path.GetDirectoryName(assembly.Location) + Path.DirectorySeparatorChar;
                // 反安裝恢復
                if (File.Exists(filepath + @"IPDeviceManage.dll.log"))
                    File.Delete(filepath + @"IPDeviceManage.dll.log");
                // Both deletions share one try block, so an exception on the log file also skips
                // this file; the empty catch lets the install continue either way.
                if (File.Exists(filepath + @"IPDevices.xml"))
                    File.Delete(filepath + @"IPDevices.xml");
            }
            catch (Exception)
            { }
            // The base call comes after the cleanup, so BeforeInstall event handlers run only once
            // the files are gone.
            base.OnBeforeInstall(savedState);
        }

        public override void Uninstall(IDictionary savedState)
        {

            base.Uninstall(savedState);
        }

        protected override void OnAfterUninstall(IDictionary savedState)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                string filepath = Path.GetDirectoryName(assembly.Location) + Path.DirectorySeparatorChar;
                // 反安裝恢復
                if (File.Exists(filepath + @"IPDeviceManage.dll.log"))
                    File.Delete(filepath + @"IPDeviceManage.dll.log");
                // Same cleanup as before install, run after the base uninstall has removed the
                // product's own files.
                if (File.Exists(filepath + @"IPDevices.xml"))
                    File.Delete(filepath + @"IPDevices.xml");
            }
            catch (Exception)
            { }
            base.OnAfterUninstall(savedState);
        }

        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            //重複執行講座處理
            if (beforeUninstallCount == 0)
            {
                //反安裝時，若工具仍在執行，解除安裝程序無法關閉主程序，導致無法解除安裝。
                //故須透過此方法關閉工具。
                Process[] processes = System.Diagnostics.Process.GetProcesses();
                // Closes every running process named "SearchTool", so that the uninstall can remove
                // the tool.
                foreach (Process p in processes)
                {
                    try
                    {
                        // ProcessName carries no ".exe" extension, so this compares against the
                        // bare executable name.
                        if (p.ProcessName == "SearchTool")
                        {
                            p.Kill();
                            // Kill only asks the process to end; waiting makes sure it has exited
                            // and released its files before the base uninstall goes on.
                            p.WaitForExit();
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The process ended during the scan.
                    }
                }
            }
            // Incremented on every call, so later calls skip the check.
            beforeUninstallCount++;
            // The base call raises BeforeUninstall after the tool has been closed.
            base.OnBeforeUninstall(savedState);
        }

        public override void Rollback(IDictionary savedState)
        {
           
            base.Rollback(savedState);
        }

        #region 組件設計工具產生的程式碼

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed, and only on an explicit Dispose rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
