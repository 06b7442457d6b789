/*
 * Moves camera configuration files and firmware packages between disk and cameras through native
 * IpCameraControlService calls, parsing the XML replies with XmlDocument. A configuration download
 * asks the device library for a URL and fetches it with FileDownLoad. A configuration upload sends
 * the file path inside an escaped XML command. A firmware upgrade needs calls in order:
 * Decompression unpacks the package into a temporary folder kept in the static unpackFolder,
 * GetCameraInfo reports each camera against the unpacked firmware.xml, UpLoadCameraInfo2 runs the
 * native upgrade and blocks until its finish callback signals, and Releaseresources cancels an
 * unfinished run and deletes the folder. Failures are logged and returned as codes or an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using SearchTool.common;
using SearchTool.control;
using SearchTool.log;
using SearchTool.model;
using SearchTool.ui;
using SearchTool.Resources.ui;

namespace SearchTool.db
{
    /// <summary>
    /// Backup and restore of configuration files, and the firmware upgrade. A firmware package is
    /// a zip file holding firmware.xml, &lt;xml&gt;&lt;model&gt;M&lt;/model&gt;&lt;version&gt;V&lt;/version&gt;&lt;/xml&gt;
    /// (any other files ride along); the cameras of model M are offered version V. Members no
    /// caller reaches throw NotImplementedException.
    /// </summary>
    public class ConfigAndFirmwareService : IConfigAndFirmware
    {
        /// <summary>
        /// The folder Decompression unpacked the package into; static because InformationProcess
        /// upgrades and releases through its own instance.
        /// </summary>
        private static string unpackFolder;
        /// <summary>
        /// The native callbacks stay referenced here until the finish callback has run.
        /// </summary>
        private static UpdateProgressCallBack progressFn;
        private static UpdateFinishCallBack finishFn;
        private static UpdateInfosCallBack infosFn;
        /// <summary>
        /// Set by the finish callback. UpLoadCameraInfo2 waits on it, and Releaseresources tests it
        /// without blocking to tell a running upgrade from an ended one. It stays null until the
        /// first upgrade and is replaced on each later one.
        /// </summary>
        private static ManualResetEvent finished;

        /// <summary>
        /// Returns the native code when the address request fails, otherwise 0 or -1 from the file
        /// check. fileName is used as a folder and the saved file takes the URL's last segment: for
        /// a URL ending in /cfg/a.bin and fileName D:\bak, success means D:\bak\a.bin exists.
        /// </summary>
        public int downloadConfigFile(int cameraId, string fileName)
        {
            StringBuilder strCmd = new StringBuilder("<xml><deviceid>" + cameraId + "</deviceid></xml>");
            // The reply buffer holds 2048 chars, and len hands that capacity to the native call by
            // reference.
            StringBuilder strRet = new StringBuilder(2048);
            int len = strRet.Capacity;
            int result = IpCameraControlService.IPDeviceManage(15, strCmd, strCmd.Length, strRet, ref len, null);
            if (0 != result)
            {
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "downloadConfigFile", "fail to get configuration address " + result);
                return result;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                // A reply without xml/url makes SelectSingleNode return null and InnerText throw,
                // which the catch turns into -1.
                doc.LoadXml(strRet.ToString().Trim());
                string url = doc.SelectSingleNode("xml/url").InnerText;
                new FileDownLoad().Download(url, fileName);
                // Download reports no failure, so the saved file is the answer.
                return File.Exists(Path.Combine(fileName, Path.GetFileName(url))) ? 0 : -1;
            }
            catch (Exception ex)
            {
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "downloadConfigFile", ex.Message);
                return -1;
            }
        }

        public int updateConfigFile(string fileName, string deviceId)
        {
            // Escape turns &, <, >, quotes and apostrophes into entities, so an id or path holding
            // them still forms valid XML.
            StringBuilder strCmd = new StringBuilder("<xml><deviceid>" + SecurityElement.Escape(deviceId) + "</deviceid><file>" + SecurityElement.Escape(fileName) + "</file></xml>");
            int len = 0;
            // No reply buffer is passed, so only the return code reports the outcome, and it goes
            // back to the caller unchanged.
            int result = IpCameraControlService.IPDeviceManage(16, strCmd, strCmd.Length, null, ref len, null);
            if (0 != result)
            {
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "updateConfigFile", "fail to load configuration into camera " + deviceId + ": " + result);
            }
            return result;
        }

        public int UpdateFirmwareCannel()
        {
            return IpCameraControlService.UpdateFirmwareCannel();
        }

        public void updateFirmwaresNew(string cameraId, string firmwarUrl, int nRrestore, InformationProcess infomatioinForm) { throw new NotImplementedException(); }

        /// <summary>
        /// Unpacks the package into a new temporary folder; 0 when it holds firmware.xml.
        /// </summary>
        public int Decompression(string CameraId, string FirwarePath, UpdataCameraLoadingProgress progress)
        {
            // Refresh paints the window at once, since the extraction below keeps this thread
            // busy.
            progress.Show();
            progress.Refresh();
            // A GUID in N format gives 32 hex digits, so every call unpacks into a fresh folder
            // and never overwrites an earlier package. The static keeps the path for GetCameraInfo
            // and Releaseresources.
            unpackFolder = Path.Combine(Path.GetTempPath(), "SearchTool" + Guid.NewGuid().ToString("N"));
            try
            {
                ZipFile.ExtractToDirectory(FirwarePath, unpackFolder);
                if (File.Exists(Path.Combine(unpackFolder, "firmware.xml")))
                {
                    return 0;
                }
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "Decompression", "no firmware.xml in " + FirwarePath);
            }
            catch (Exception ex)
            {
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "Decompression", ex.Message);
            }
            // Reached on a missing firmware.xml or on any extraction exception. The folder is
            // removed, so only a package that passed leaves files behind.
            Releaseresources();
            return -1;
        }

        /// <summary>
        /// COMMAND_UPDATE for the cameras and the unpacked firmware.xml: each camera's model,
        /// versions, Ret (108 newer, 103 lower or same), Enable and stored login. Empty on failure.
        /// </summary>
        public unsafe IList<CameraForUpdataInfor> GetCameraInfo(string CameraId, int nRrestore, UpdataCameraLoadingProgress progress)
        {
            List<CameraForUpdataInfor> list = new List<CameraForUpdataInfor>();
            // Needs unpackFolder from a Decompression that returned 0. A null folder makes
            // Path.Combine throw to the caller before any native call.
            string firmwareXml = Path.Combine(unpackFolder, "firmware.xml");
            StringBuilder strCmd = new StringBuilder("<xml><IDlist>" + SecurityElement.Escape(CameraId) + "</IDlist><file>" + SecurityElement.Escape(firmwareXml) + "</file><restore>" + nRrestore + "</restore></xml>");
            // Two calls: the first reports the size needed, the second fills a buffer of that size.
            int size = 0;
            // The one-byte buffer and size 0 ask the library for the reply length. Only a non-zero
            // result with a positive size leads to the second call, with a buffer of exactly that
            // size.
            byte[] buffer = new byte[1];
            int result;
            // fixed pins the array so its address stays valid for the length of the native call.
            fixed (byte* p = buffer)
            {
                result = IpCameraControlService.IPDeviceManage1((int)IpCameraControlService.EUIManageCommand.COMMAND_UPDATE, strCmd, strCmd.Length, p, ref size, null);
            }
            if (0 != result && size > 0)
            {
                buffer = new byte[size];
                fixed (byte* p = buffer)
                {
                    result = IpCameraControlService.IPDeviceManage1((int)IpCameraControlService.EUIManageCommand.COMMAND_UPDATE, strCmd, strCmd.Length, p, ref size, null);
                }
            }
            if (0 != result)
            {
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "GetCameraInfo", "fail to get camera information " + result);
                return list;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                // The reply is read up to its first zero byte, or whole if it has none: for the
                // bytes of <xml/> followed by a zero, 6 bytes are decoded. If the first call
                // succeeded with no data, the single zero byte decodes to an empty string, LoadXml
                // throws and the empty list is returned.
                doc.LoadXml(Encoding.UTF8.GetString(buffer, 0, Array.IndexOf(buffer, (byte)0) < 0 ? buffer.Length : Array.IndexOf(buffer, (byte)0)));
                // A missing child element makes its indexer return null, so the access throws. The
                // catch then keeps the cameras already added.
                foreach (XmlNode node in doc.SelectNodes("xml/Camera"))
                {
                    CameraForUpdataInfor info = new CameraForUpdataInfor();
                    info.ICamId = Convert.ToInt32(node["CameraId"].InnerText);
                    info.ICamIp = node["ip"].InnerText;
                    info.ICamModel = node["model"].InnerText;
                    info.CurrentFirmware = node["CurrentFirmware"].InnerText;
                    info.ToFirmware = node["ToFirmware"].InnerText;
                    info.CurrentMCUware = node["CurrentMCUware"].InnerText;
                    info.Ret = Convert.ToInt32(node["Ret"].InnerText);
                    info.Enable = Convert.ToInt32(node["Enable"].InnerText);
                    info.User = node["user"].InnerText;
                    info.Password = node["password"].InnerText;
                    // The element name HttPort must match the reply exactly, because XmlNode
                    // lookup is case-sensitive.
                    info.HttpPort = Convert.ToInt32(node["HttPort"].InnerText);
                    info.StreamPort = Convert.ToInt32(node["StreamPort"].InnerText);
                    info.NRestore = nRrestore;
                    // Every entry carries the same firmware.xml path, and UpLoadCameraInfo2 reads
                    // it from the first entry only.
                    info.Binpath = firmwareXml;
                    list.Add(info);
                }
            }
            catch (Exception ex)
            {
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "GetCameraInfo", ex.Message);
            }
            return list;
        }

        public List<UploadRetInfo> UpLoadCameraInfo(List<CameraForUpdataInfor> listCameraInfo, int nRestore, InformationProcess inforprocess) { throw new NotImplementedException(); }

        /// <summary>
        /// Upgrades the cameras through the native UpdateFirmware and waits for its end; each
        /// callback writes inforprocess.Updateinfo and calls SetProcess. 0 when every camera is
        /// upgraded, -6 when the upgrade cannot start, -9 when a camera failed or was cancelled.
        /// </summary>
        public unsafe int UpLoadCameraInfo2(List<CameraForUpdataInfor> listCameraInfo, int nRestore, InformationProcess inforprocess)
        {
            List<string> ids = new List<string>();
            foreach (CameraForUpdataInfor info in listCameraInfo)
            {
                ids.Add(info.ICamId.ToString());
            }
            // failed is captured by finishFn and read after WaitOne returns. Set and WaitOne order
            // the write before the read.
            bool failed = false;
            finished = new ManualResetEvent(false);
            // The percent also comes with each camera's details, so the progress call adds nothing.
            progressFn = delegate(int progess, int step, uint* msg) { };
            infosFn = delegate(uint* detail)
            {
                // detail[0] becomes the camera id and detail[1] the value text. detail[2] picks
                // one of three language strings: 1 and 2 each have their own, and any other value
                // takes the third.
                inforprocess.Updateinfo.ICamId = (int)detail[0];
                inforprocess.Updateinfo.Value = detail[1].ToString();
                inforprocess.Updateinfo.Msg = detail[2] == 1 ? CommonSet.GetLangageValue("AM_2001") : detail[2] == 2 ? CommonSet.GetLangageValue("AM_2185") : CommonSet.GetLangageValue("AM_2066");
                inforprocess.SetProcess();
                return 0;
            };
            finishFn = delegate(uint* results)
            {
                // results[0] holds the camera count, and each camera takes two slots starting at
                // index 1. A non-zero second slot marks a failure; with a count of 2, results[2]
                // and results[4] are checked.
                for (uint i = 0; i < results[0]; i++)
                {
                    failed |= results[2 + 2 * i] != 0;
                }
                // Releases the WaitOne below and lets Releaseresources see the upgrade as ended.
                finished.Set();
            };
            // listCameraInfo must be non-empty, since the package path comes from its first entry.
            // Ids are joined with commas and end in a zero byte, so ids 3 and 7 go out as 3,7 and
            // a zero. On a non-zero return the method leaves before WaitOne.
            int result = IpCameraControlService.UpdateFirmware(Encoding.UTF8.GetBytes(string.Join(",", ids) + "\0"), Encoding.UTF8.GetBytes(listCameraInfo[0].Binpath + "\0"), nRestore, progressFn, finishFn, infosFn);
            if (0 != result)
            {
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "UpLoadCameraInfo2", "fail to start the firmware upgrade " + result);
                return -6;
            }
            // Blocks the calling thread until finishFn runs.
            finished.WaitOne();
            return failed ? -9 : 0;
        }

        public int BurningCamera(List<UploadRetInfo> listuploadinfo, InformationProcess inforprocess) { throw new NotImplementedException(); }
        public int ClearALLInfo() { throw new NotImplementedException(); }
        public int CancelDecompression() { throw new NotImplementedException(); }

        /// <summary>
        /// Ends the upgrade session: cancels a running upgrade and deletes the unpacked package.
        /// </summary>
        public int Releaseresources()
        {
            // WaitOne(0) tests the event without blocking. An event that exists but is unset means
            // an upgrade started and its finish callback has not run, so that upgrade is cancelled
            // first.
            if (finished != null && !finished.WaitOne(0))
            {
                UpdateFirmwareCannel();
            }
            try
            {
                if (unpackFolder != null && Directory.Exists(unpackFolder))
                {
                    // true removes the folder with all unpacked files. A failed delete is logged
                    // and reported as -1.
                    Directory.Delete(unpackFolder, true);
                }
            }
            catch (Exception ex)
            {
                LoggerSetting.WriteLog("ConfigAndFirmwareService", "root", "Releaseresources", ex.Message);
                return -1;
            }
            return 0;
        }

        public int UpdateMCUsCannel() { throw new NotImplementedException(); }
        public void updateFirmwares(string cameraId, string firmwareName, int nRestore, UpdataCameraLoadingProgress progress, UpdateFirmwareForm1 updateFirmwareForm) { throw new NotImplementedException(); }
        public void updateFirmwares(string cameraId, string firmwareName, int nRestore, UpdataCameraLoadingProgressForUpFw progress, UpdateFirmwareForm1 updateFirmwareForm) { throw new NotImplementedException(); }
        public void UpdateMCUs(string cameraId, string MCUName, UpdataCameraLoadingProgressForUpFw progress, UpdataMCUForm updateMCUForm) { throw new NotImplementedException(); }
        public string updateFirmware(string deviceId, string firmwareName) { throw new NotImplementedException(); }
        public string setFirmware(int deviceId) { throw new NotImplementedException(); }
        public int getFirmware() { throw new NotImplementedException(); }
        public string getFirmwareDownloadPath() { throw new NotImplementedException(); }
    }
}
