/*
 * Manages the user accounts of a device through IpCameraControlService.IPDeviceManage. Each method
 * builds a small XML request naming the device, passes it with an operation code, and logs the
 * outcome. Listing parses the XML reply into UserMember objects. Add, modify and delete pass no
 * output buffer and return the result code, where 0 means success.
 */
using System.Collections.Generic;
using SearchTool.control;
using SearchTool.model;
using SearchTool.log;
using System.Security;
using System.Text;
using System.Xml;

namespace SearchTool.db
{
    class CameraAccountService : IGetCameraAccount
    {
        public IList<UserMember> getCameraCount(int deviceId)
        {
            string did = deviceId.ToString();
            // The device id is an int, so it needs no escaping, unlike the user name and password
            // in the other requests.
            StringBuilder strxml = new StringBuilder("<xml><deviceid>" + did + "</deviceid></xml>");
            StringBuilder outputxml = new StringBuilder(1024);
            // outputlen gives the call the buffer capacity, 1024, and is passed by reference so
            // the call can change it.
            int outputlen = outputxml.Capacity;
            int ret = IpCameraControlService.IPDeviceManage((int)(IpCameraControlService.OpType.GetAccount),
                strxml, strxml.Length,
                outputxml, ref outputlen, null);
            List<UserMember> accounts = new List<UserMember>();
            // Any nonzero code returns an empty list rather than null, so callers can iterate over
            // the result either way.
            if (ret != 0)
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "getCameraCount", "fail to get camera count");
                return accounts;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(outputxml.ToString());
            // Each account element directly under the xml root yields one member, and only its
            // user child is read; an account without a user child makes node["user"] null, so
            // reading InnerText throws.
            foreach (XmlNode node in doc.SelectNodes("xml/account"))
            {
                UserMember member = new UserMember();
                member.UserName = node["user"].InnerText;
                accounts.Add(member);
            }
            return accounts;
        }

        public int addCameraCount(int deviceId, string username, string passwd)
        {
            string did = deviceId.ToString();
            // SecurityElement.Escape turns &, <, >, quotes and apostrophes into entities, so a
            // user name or password containing them cannot break the request XML. For example,
            // "a<b" becomes "a&lt;b".
            StringBuilder strxml = new StringBuilder("<xml><account><deviceid>" + did + "</deviceid><user>" + SecurityElement.Escape(username) + "</user><pwd>" + SecurityElement.Escape(passwd) + "</pwd></account></xml>");
            // No reply is expected, so a null buffer with a length of 0 is passed.
            int outputlen = 0;
            int ret = IpCameraControlService.IPDeviceManage((int)(IpCameraControlService.OpType.AddAccount),
                strxml, strxml.Length,
                null, ref outputlen, null);
            if (ret == 0)
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "addCameraCount", "add camera count succesful");
            }
            else
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "addCameraCount", "fail to add camera count");
            }
            // The result code is returned unchanged: 0 is success, and any other value has been
            // logged as a failure.
            return ret;
        }

        public int modifyCameraCount(int deviceId, string username, string passwd)
        {
            string did = deviceId.ToString();
            // Same request shape as adding an account; only the operation code differs.
            StringBuilder strxml = new StringBuilder("<xml><account><deviceid>" + did + "</deviceid><user>" + SecurityElement.Escape(username) + "</user><pwd>" + SecurityElement.Escape(passwd) + "</pwd></account></xml>");
            int outputlen = 0;
            int ret = IpCameraControlService.IPDeviceManage((int)(IpCameraControlService.OpType.ModAccount),
                strxml, strxml.Length,
                null, ref outputlen, null);
            if (ret == 0)
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "modifyCameraCount", "modify camera count succesful");
            }
            else
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "modifyCameraCount", "fail to modify camera count");
            }
            return ret;
        }

        public int delCameraCount(int deviceId, string username)
        {
            string did = deviceId.ToString();
            // Deleting identifies the account by user name alone, so no pwd element is sent.
            StringBuilder strxml = new StringBuilder("<xml><account><deviceid>" + did + "</deviceid><user>" + SecurityElement.Escape(username) + "</user></account></xml>");
            int outputlen = 0;
            int ret = IpCameraControlService.IPDeviceManage((int)(IpCameraControlService.OpType.DelAccount),
                strxml, strxml.Length,
                null,ref outputlen, null);
            if (ret == 0)
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "delCameraCount", "delete camera count succesful");
            }
            else
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "delCameraCount", "fail to delete camera count");
            }
            return ret;
        }
    }
}
