/*
 * Wraps IpCameraControlService.IPDeviceManage. That call takes a command number, an XML command
 * buffer and its length, a reply buffer and a length passed by reference, and a last argument
 * given as null. Each method prepares one command and returns the call's status, where 0 counts as
 * success. GetCamerTypeMessage runs a search over all devices with command 2,
 * GetCamerTypeMessageToSimple reads device counts from the XML reply of command 3, ReloadCameraMsg
 * refreshes one group with command 8 and ProgramStart sends command 39. Outcomes go to
 * LoggerSetting.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Security;
using System.Text;
using SearchTool.control;
using System.Xml;
using SearchTool.model;
using SearchTool.log;
using System.Windows.Forms;
namespace SearchTool.db
{
    class CamerControlService : IGetCameraControl
    {
        public int GetCamerTypeMessage()
        {
            int result = 0;
            try
            {
                LoggerSetting.WriteLog("CameraTypeService", "root", "start Search camera", "Begin search");
                // A reply buffer of 2048 characters; len starts at that capacity and is passed by
                // reference, so the callee can update it.
                StringBuilder strRet = new StringBuilder(2048);
                int len = strRet.Capacity;
                // The command body "all" covers every device in the search.
                StringBuilder strCmd = new StringBuilder("<xml>all</xml>");
                Debug.WriteLineIf(true, "准备调用 IpCameraControlService.IPDeviceManage(2, strCmd, strCmd.Length, strRet, ref len, null);", "Dev.Trace");
                result = IpCameraControlService.IPDeviceManage(2, strCmd, strCmd.Length, strRet, ref len, null);
                Debug.WriteLineIf(true, "准备调用 已调用IpCameraControlService.IPDeviceManage(2, strCmd, strCmd.Length, strRet, ref len, null) Result:" + result, "Dev.Trace");
                if (result == 0)
                {
                    LoggerSetting.WriteLog("CameraTypeService", "root", "GetCamerTypeMessage", "Search camera successfully");
                }
                else
                {
                    LoggerSetting.WriteLog("CameraTypeService", "root", "GetCamerTypeMessage", "Fail to search camera");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; the caller receives -1, a failed search.
                LoggerSetting.WriteLog("CameraTypeService", "root", "GetCamerTypeMessage", ex.Message);
                result = -1;
            }
            return result;
        }

        public IList<CamerTypeMess> GetCamerTypeMessageToSimple()
        {
            List<CamerTypeMess> camerTypeMessageList = new List<CamerTypeMess>();
            string device = string.Empty;
            StringBuilder strRet = new StringBuilder(2048);
            int len = strRet.Capacity;
            // Command 3 sends no command text, so the buffer is null and its length 0.
            int result = IpCameraControlService.IPDeviceManage(3, null, 0, strRet, ref len, null);
            if (result == 0)
            {
                try
                {
                    XmlDocument document = new XmlDocument();
                    device = strRet.ToString();
                    // The reply must be an <xml> root with at least three children, in order the
                    // total, new and error counts; children holding 5, 2 and 0 give Alldevice 5,
                    // Newdevice 2 and Errorwarning 0.
                    document.LoadXml(device.Trim());
                    XmlNode xn = document.SelectSingleNode("xml");
                    // A missing root, or a parse error caught below, leaves the list empty.
                    if (xn != null)
                    {
                        XmlNodeList xnl = xn.ChildNodes;
                        CamerTypeMess camerTypeMessage = new CamerTypeMess();
                        camerTypeMessage.Alldevice = int.Parse(xnl[0].InnerText);
                        camerTypeMessage.Newdevice = int.Parse(xnl[1].InnerText);
                        camerTypeMessage.Errorwarning = int.Parse(xnl[2].InnerText);
                        camerTypeMessageList.Add(camerTypeMessage);
                    }
                }
                catch (Exception ex)
                {
                    LoggerSetting.WriteLog("CameraTypeService", "root", "GetCamerTypeMessage", ex.Message);
                }
            }
            return camerTypeMessageList;
        }

        public int ReloadCameraMsg(string groupId)
        {
            int result = 0;
            int len = 0;
            // SecurityElement.Escape replaces XML special characters in the id, so the value
            // cannot break the command's markup.
            StringBuilder strCmd = new StringBuilder("<xml><devicereget><groupid>" + SecurityElement.Escape(groupId) + "</groupid></devicereget></xml>");
            // This command expects no reply, so the buffer is null and len stays 0.
            result = IpCameraControlService.IPDeviceManage(8, strCmd, strCmd.Length, null, ref len, null);
            if (result == 0)
            {
                LoggerSetting.WriteLog("CamerControlService", "root", "ReloadCameraMsg", "Refresh camera message successfully");
            }
            else
            {
                LoggerSetting.WriteLog("CamerControlService", "root", "ReloadCameraMsg", "Fail to refresh camera message");
            }

            return result;
        }


        public int ProgramStart()
        {
            int result = 0;

            // result only serves as the by-reference length argument; the method returns the
            // call's status.
            int status = IpCameraControlService.IPDeviceManage(39, null, 0, null, ref result, null);
            return status;
        }

    }
}
