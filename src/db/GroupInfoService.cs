/*
 * Reads and edits device groups through the native IpCameraControlService calls, which exchange
 * XML text. Each reader fills an output buffer, treats a zero return as success, and parses the
 * children of the xml root into GroupMess objects. Readers log failures instead of throwing, so a
 * caller gets an empty or partly filled list. getAllGroupByOther reads into a pinned byte array,
 * retries once with a larger buffer on return code 103, and turns the bytes into text with
 * PointToString and ArrayToString. addGroup, modGroup and delGroup send an XML request with no
 * output buffer and return the native code unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SearchTool.model;
using System.Xml;
using SearchTool.log;
using SearchTool.control;
using SearchTool.common;
using System.Security;

namespace SearchTool.db
{
    /// <summary>
    /// Holds no fields. Every method builds its own buffers and XML, so calls share no state and
    /// need no set order.
    /// </summary>
    class GroupInfoService : IGetGroupInfo
    {
        /// <summary>
        /// get all group info list
        /// </summary>
        /// <returns></returns>
        public IList<GroupMess> getAllGroupList()
        {
            List<GroupMess> groupInfoList = new List<GroupMess>();
            // outLength starts at the buffer's capacity, 2048, and is passed by ref with the
            // buffer.
            StringBuilder outParm = new StringBuilder(2048);
            int outLength = outParm.Capacity;
            // Command code 1 is sent with no input. Any nonzero return is only logged, and the
            // method returns an empty list.
            int ret = IpCameraControlService.IPDeviceManage(1, null, 0, outParm, ref outLength, null);
            if (0 == ret)
            {
                string outStr = outParm.ToString();
                try
                {
                    XmlDocument doc = new XmlDocument();
                    // Trim removes whitespace around the returned text before parsing. A parse
                    // failure jumps to the catch below.
                    doc.LoadXml(outStr.Trim());
                    XmlNode xn = doc.SelectSingleNode("xml");
                    if (xn != null)
                    {
                        // Each direct child of the root becomes one GroupMess, added in document
                        // order.
                        XmlNodeList nodeList = xn.ChildNodes;
                        for (int i = 0; i < nodeList.Count; i++)
                        {
                            XmlNode node = nodeList.Item(i);
                            GroupMess groupMess = new GroupMess();
                            // A missing id attribute or a non-numeric id throws here and ends the
                            // loop. Groups added before that point stay in the returned list.
                            groupMess.Id = int.Parse(node.Attributes["id"].InnerText);
                            // Only the names "All Devices" and "MyGroup" set GroupName, using
                            // CommonSet.GetLangageValue with a fixed key. Any other name leaves
                            // GroupName unset, but the group is still added.
                            if (node.Attributes["name"].InnerText.Equals("All Devices"))
                            {
                                groupMess.GroupName = CommonSet.GetLangageValue("AM_2167").ToString();
                            }
                            if (node.Attributes["name"].InnerText.Equals("MyGroup"))
                            {
                                groupMess.GroupName = CommonSet.GetLangageValue("AM_2168").ToString();
                            }
                            groupInfoList.Add(groupMess);
                        }
                    }
                }
                catch (Exception exp)
                {
                    // The exception is logged and not rethrown, so the caller receives whatever
                    // was parsed before the failure.
                    LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupInfoList", exp.Message);
                }
            }
            else
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupInfoList", "fail to get all group list!");
            }
            return groupInfoList;
        }

        /// <summary>
        /// get all group by default
        /// </summary>
        /// <returns></returns>
        public IList<GroupMess> getAllGroupByDefault()
        {
            List<GroupMess> groupInfoList = new List<GroupMess>();
            StringBuilder outParm = new StringBuilder(2048);
            int outLength = outParm.Capacity;
            // Uses the same command code and buffer size as getAllGroupList; only the parsing that
            // follows is different.
            int ret = IpCameraControlService.IPDeviceManage(1, null, 0, outParm, ref outLength, null);
            if (0 == ret)
            {
                string outStr = outParm.ToString();
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(outStr.Trim());
                    XmlNode xn = doc.SelectSingleNode("xml");
                    if (xn != null)
                    {
                        XmlNodeList nodeList = xn.ChildNodes;
                        for (int i = 0; i < nodeList.Count; i++)
                        {
                            XmlNode node = nodeList.Item(i);
                            GroupMess groupMess = new GroupMess();
                            groupMess.Id = int.Parse(node.Attributes["id"].InnerText);
                            // Only the top-level node with id 1 is expanded, and its own entry is
                            // not added; its children are added instead. For example, a root child
                            // with id="1" that holds children with ids 3 and 4 gives two entries,
                            // with Ids 3 and 4.
                            if (groupMess.Id == 1)
                            {
                                XmlNodeList snodeList = node.ChildNodes;
                                for (int j = 0; j < snodeList.Count; j++)
                                {
                                    XmlNode snode = snodeList.Item(j);
                                    GroupMess subGroupMess = new GroupMess();
                                    subGroupMess.Id = int.Parse(snode.Attributes["id"].InnerText);
                                    // Names other than "Online Devices" and "Offline Devices"
                                    // leave GroupName unset, but the entry is still added.
                                    if (snode.Attributes["name"].InnerText.Equals("Online Devices"))
                                    {
                                        subGroupMess.GroupName = CommonSet.GetLangageValue("AM_2169").ToString();
                                    }
                                    if (snode.Attributes["name"].InnerText.Equals("Offline Devices"))
                                    {
                                        subGroupMess.GroupName = CommonSet.GetLangageValue("AM_2170").ToString();
                                    }
                                    groupInfoList.Add(subGroupMess);
                                }
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupByDefault", exp.Message);
                }
            }
            else
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupByDefault", "fail to get all group by default");
            }
            return groupInfoList;
        }

        /// <summary>
        /// get all group by other
        /// </summary>
        /// <returns></returns>
        public IList<GroupMess> getAllGroupByOther()
        {
            List<GroupMess> groupInfoList = new List<GroupMess>();
            // The request text is "<xml><group>2</group></xml>". Its Capacity, not its Length, is
            // passed as the input size.
            StringBuilder inParm = new StringBuilder(string.Format("<xml><group>{0}</group></xml>", 2));
            // A byte array is used so it can be pinned and passed to IPDeviceManage1 as a raw
            // pointer.
            byte[] outParm = new byte[2048];
            int outLength = outParm.Length;
            unsafe
            {
                // fixed pins outParm so the garbage collector cannot move it while native code
                // writes into it. poutParm is valid only inside this block.
                fixed (byte* poutParm = outParm)
                {
                    int ret = IpCameraControlService.IPDeviceManage1(4, inParm, inParm.Capacity, poutParm, ref outLength, null);
                    if (0 == ret)
                    {
                        // The value that the call left in outLength limits how many bytes are
                        // read. PointToString then cuts the text at the first zero byte.
                        string outStr = PointToString(poutParm, outLength);
                        try
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(outStr.Trim());
                            XmlNode xn = doc.SelectSingleNode("xml");
                            if (xn != null)
                            {
                                XmlNodeList nodeList = xn.ChildNodes;
                                for (int i = 0; i < nodeList.Count; i++)
                                {
                                    XmlNode node = nodeList.Item(i);
                                    GroupMess groupMess = new GroupMess();
                                    groupMess.Id = int.Parse(node.Attributes["id"].Value);
                                    // Only children whose type attribute is "group" are kept. For
                                    // example, id="5" type="group" with first-child text "Lobby"
                                    // gives Id 5 and GroupName "Lobby". A child of another type
                                    // still has its id parsed, so a bad id there also ends the
                                    // loop.
                                    String nodeType = node.Attributes["type"].Value;
                                    if (nodeType.Equals("group"))
                                    {
                                        XmlNodeList childNodes = node.ChildNodes;
                                        // The name comes from the InnerText of the first child
                                        // node. A node with no children throws here, and parsing
                                        // stops.
                                        groupMess.GroupName = childNodes[0].InnerText;
                                        groupInfoList.Add(groupMess);
                                    }
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupByOther", exp.Message);
                        }
                    }
                    else if (103 == ret)
                    {
                        StringBuilder init = new StringBuilder(string.Format("<xml><group>{0}</group></xml>", 2));
                        byte[] outs = new byte[outLength + 4];
                        int outls = outs.Length;
                        // The new buffer is pinned separately, and the parsing below is the same
                        // as on the first attempt.
                        fixed (byte* pointer = outs)
                        {
                            // If this second call also fails, it is logged and not retried, so the
                            // list comes back empty.
                            int result = IpCameraControlService.IPDeviceManage1(4, init, init.Capacity, pointer, ref outls, null);
                            if (0 == result)
                            {
                                string outStr = PointToString(pointer, outls);
                                try
                                {
                                    XmlDocument doc = new XmlDocument();
                                    doc.LoadXml(outStr.Trim());
                                    XmlNode xn = doc.SelectSingleNode("xml");
                                    if (xn != null)
                                    {
                                        XmlNodeList nodeList = xn.ChildNodes;
                                        for (int i = 0; i < nodeList.Count; i++)
                                        {
                                            XmlNode node = nodeList.Item(i);
                                            GroupMess groupMess = new GroupMess();
                                            groupMess.Id = int.Parse(node.Attributes["id"].Value);
                                            String nodeType = node.Attributes["type"].Value;
                                            if (nodeType.Equals("group"))
                                            {
                                                XmlNodeList childNodes = node.ChildNodes;
                                                groupMess.GroupName = childNodes[0].InnerText;
                                                groupInfoList.Add(groupMess);
                                            }
                                        }
                                    }
                                }
                                catch (Exception exp)
                                {
                                    LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupByOther", exp.Message);
                                }
                            }
                            else
                            {
                                LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupByOther", "fail to get all group by other");
                            }
                        }
                    }
                    else
                    {
                        LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupByOther", "fail to get all group by other");
                    }
                }
            }
            return groupInfoList;
        }

        /// <summary>
        /// get main group list
        /// </summary>
        /// <returns></returns>
        public IList<GroupMess> getMainGroupList()
        {
            List<GroupMess> groupCollect = new List<GroupMess>();
            string outStr = string.Empty;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(outStr.Trim());
                XmlNode xn = doc.SelectSingleNode("xml");
                if (xn != null)
                {
                    XmlNodeList nodeList = xn.ChildNodes;
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        XmlNode node = nodeList.Item(i);
                        GroupMess groupMess = new GroupMess();
                        // Id and GroupName are copied straight from the id and name attributes,
                        // without the name mapping the other readers use.
                        groupMess.Id = int.Parse(node.Attributes["id"].InnerText);
                        groupMess.GroupName = node.Attributes["name"].InnerText;
                        groupCollect.Add(groupMess);
                    }
                }
            }
            catch (Exception exp)
            {
                // Logs the message under the getMainGroupList label and returns the entries
                // collected so far.
                LoggerSetting.WriteLog("CameraInfoService", "root", "getMainGroupList", exp.Message);
            }
            return groupCollect;
        }

        /// <summary>
        /// get all sub group info list
        /// </summary>
        /// <returns></returns>
        public IList<GroupMess> getAllSubGroupInfoList()
        {
            List<GroupMess> groupCollect = new List<GroupMess>();
            string outStr = string.Empty;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(outStr.Trim());
                XmlNode xn = doc.SelectSingleNode("xml");
                if (xn != null)
                {
                    XmlNodeList nodeList = xn.ChildNodes;
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        XmlNode node = nodeList.Item(i);
                        GroupMess groupMess = new GroupMess();
                        // These values come from child elements, not attributes.
                        // node["subGroupId"] returns the first child element with that name, and
                        // if none exists the InnerText access throws.
                        groupMess.SubGroupId = int.Parse(node["subGroupId"].InnerText);
                        groupMess.SubGroupName = node["subGroupName"].InnerText;
                        groupCollect.Add(groupMess);
                    }
                }
            }
            catch (Exception exp)
            {
                LoggerSetting.WriteLog("CameraInfoService", "root", "getAllGroupInfoList", exp.Message);
            }
            return groupCollect;
        }

        /// <summary>
        /// add group
        /// </summary>
        /// <param name="groupName">groupname</param>
        /// <returns></returns>
        public int addGroup(string groupName)
        {
            // Escaping keeps characters like <, > and & in a name from breaking the request XML.
            // For example, "A&B" is sent as "A&amp;B".
            StringBuilder inParm = new StringBuilder(string.Format("<xml><group><groupname>{0}</groupname></group></xml>", SecurityElement.Escape(groupName)));
            // outLength is 0 and no output buffer is passed, so only the return code carries a
            // result.
            int outLength = 0;           
            // Command code 12. Unlike the readers, this call passes Length, the actual character
            // count, as the input size.
            int ret = IpCameraControlService.IPDeviceManage(12, inParm, inParm.Length, null, ref outLength, null);
            if (0 == ret)
            {
                LoggerSetting.WriteLog("addGroup", "root", "add group", "add group succesful");
            }
            else
            {
                LoggerSetting.WriteLog("addGroup", "root", "add group", "fail to add group");
            }
            // The native return code goes back to the caller unchanged; only 0 is logged as
            // success.
            return ret;
        }

        /// <summary>
        /// modify a group
        /// </summary>
        /// <param name="groupId">group id</param>
        /// <param name="groupName">group name</param>
        /// <returns></returns>
        public int modGroup(int groupId, string groupName)
        {
            // For example, groupId 7 with the name "Cam<1>" builds
            // "<xml><group><groupid>7</groupid><groupname>Cam&lt;1&gt;</groupname></group></xml>".
            // groupId is an int, so it needs no escaping.
            StringBuilder inParm = new StringBuilder("<xml><group><groupid>" + groupId + "</groupid><groupname>" + SecurityElement.Escape(groupName) + "</groupname></group></xml>");
            int outLength = 0;
            // Command code 14, with the same no-output call shape and return handling as addGroup.
            int ret = IpCameraControlService.IPDeviceManage(14, inParm, inParm.Length, null, ref outLength, null);
            if (0 == ret)
            {
                LoggerSetting.WriteLog("modGroup", "root", "modify group", "modify group succesful");
            }
            else
            {
                LoggerSetting.WriteLog("modGroup", "root", "modify group", "fail to modify group");
            }
            return ret;
        }

        /// <summary>
        /// delete a group
        /// </summary>
        /// <param name="groupId">group id</param>
        /// <returns></returns>
        public int delGroup(int groupId)
        {
            // For example, groupId 9 builds "<xml><group><groupid>9</groupid></group></xml>".
            StringBuilder inParm = new StringBuilder("<xml><group><groupid>" + groupId + "</groupid></group></xml>");
            int outLength = 0;
            // Command code 13; the return code is passed back unchanged, as in addGroup.
            int ret = IpCameraControlService.IPDeviceManage(13, inParm, inParm.Length, null, ref outLength, null);
            if (0 == ret)
            {
                LoggerSetting.WriteLog("delGroup", "root", "delete group", "delete group succesful");
            }
            else
            {
                LoggerSetting.WriteLog("delGroup", "root", "delete group", "fail to delete group");
            }
            return ret;
        }

        /// <summary>
        /// Copies length bytes from native memory into a managed array and keeps only the text up
        /// to the first zero byte. This stops leftover buffer contents after the terminator from
        /// reaching the XML parser.
        /// </summary>
        private unsafe string PointToString(byte* pointer, int length)
        {
            string result = string.Empty;
            byte[] arr = new byte[length];
            // flag becomes true at the first zero byte, and every byte after it is set to zero.
            // For example, 'a','b',0,'c' becomes 'a','b',0,0.
            bool flag = false;
            for (int i = 0; i < length; i++)
            {
                byte b = pointer[i];
                arr[i] = b;
                if (flag)
                {
                    arr[i] = 0;
                }
                else
                {
                    if (b == 0) flag = true;
                }

            }
            result = ArrayToString(arr);
            return result;
        }

        //字节数组转换为字符串
        private string ArrayToString(byte[] bytes)
        {
            // Decodes the bytes as UTF-8, turns zero characters into spaces, and lets Trim remove
            // them. For example, bytes 'a','b',0,0 decode to "ab\0\0", become "ab  ", and return
            // "ab".
            string sTemp = System.Text.Encoding.UTF8.GetString(bytes).Replace('\0', ' ').Trim();
            return sTemp;
        }
    }
}
