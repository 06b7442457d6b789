/*
 * Wraps native IPDeviceManage commands for camera access rights. It writes the user name, password
 * and ports, can open a stream connection with the same credentials, reads the web configuration
 * address, the login status and the model name, and checks a whole list of cameras at once. Each
 * request is an XML string keyed by device id. Replies come back either in a StringBuilder or in a
 * pinned byte buffer, which PointToString cuts at the first NUL and decodes as GB2312. Failures
 * mostly return the native code, or -1 when the stream step throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Net;
using System.Security;

using SearchTool.model;
using SearchTool.control;
using SearchTool.db;
using SearchTool.Properties;
using System.Windows.Forms;

namespace SearchTool.db
{
  class GetUserInfoService : IGetUserInfo
  {
    #region IGetUserInfo 成员

    public IList<UserMember> GetUserInfoFromList()
    {
      List<UserMember> userList = new List<UserMember>();

      string xml = string.Empty;

      XmlDocument doc = new XmlDocument();
      doc.LoadXml(xml.Trim());
      XmlNode nodes = doc.SelectSingleNode("xml");

      if (nodes != null)
      {
        XmlNodeList nodeList = nodes.ChildNodes;

        for (int i = 0; i < nodeList.Count; i++)
        {
          XmlNode node = nodeList.Item(i);

          UserMember memberInfor = new UserMember();

          // Each child of <xml> needs name, sex, age, address and telephone elements. A missing
          // one makes the indexer return null and throws, and a non-numeric age makes int.Parse
          // throw.
          memberInfor.UserName = node["name"].InnerText;
          memberInfor.Sex = node["sex"].InnerText;
          memberInfor.Age = int.Parse(node["age"].InnerText);
          memberInfor.Address = node["address"].InnerText;
          memberInfor.Telephone = node["telephone"].InnerText;

          userList.Add(memberInfor);
        }
      }

      return userList;
    }


    public unsafe int SetUserPassword(int deviceId, string deviceIp, string username, string password, int httpPort, int streamPort, string check, bool checkConnectstream)
    {
      // User name and password are escaped for XML, so "a&b" is sent as "a&amp;b"; the ports and
      // check are inserted unchanged.
      StringBuilder strBuilder = new StringBuilder("<xml><deviceid>" + deviceId + "</deviceid>" + "<accessuser>" + SecurityElement.Escape(username) + "</accessuser>" + "<accesspwd>" + SecurityElement.Escape(password) + "</accesspwd> " + "<accesshttpport>" + httpPort + "</accesshttpport>" + "<accessstreamport>" + streamPort + "</accessstreamport>" + "<check>" + check + "</check></xml>");
      int length = 0 ;
      // No reply buffer is passed; only the return code matters, and 0 means the rights were set.
      int nRet = IpCameraControlService.IPDeviceManage((int)IpCameraControlService.EUIManageCommand.COMMAND_SETEXTERNALRIGHT, strBuilder, strBuilder.Length, null, ref length, null);

      if (0 == nRet)
      {
        SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetUserPassword", "set device right succesful");

        try
        {
          IPAddress ipaddress = IPAddress.Parse(deviceIp);
          long ipAddress = ipaddress.Address;
          uint uint32DeviceIp = (uint)ipAddress;
          // The credentials go to native code as NUL-terminated ASCII, so any character outside
          // ASCII becomes '?'.
          byte[] usernameBytes = System.Text.Encoding.ASCII.GetBytes(username + "\0");
          byte[] passwordBytes = System.Text.Encoding.ASCII.GetBytes(password + "\0");
          // Pinning keeps both arrays in place while connectstream reads them through the
          // pointers.
          fixed (byte* usernameP = usernameBytes)
          {
            fixed (byte* passwordP = passwordBytes)
            {
              SearchTool.log.LoggerSetting.WriteLog("@@@@@@@@@@@@", "@@@@@@@@@@@@@","@@@@@@@@@@","@@@@@@@@@@@@@");
              // When checkConnectstream is false, nRet keeps the 0 from the rights call, so
              // success is reported with no stream connection made.
              if(checkConnectstream)
              nRet = IpCameraControlService.connectstream(uint32DeviceIp, streamPort, httpPort, usernameP, passwordP);
            }
          }
        }
        catch (Exception exc)
        {
          SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetStreamPort", "fail to set device right " + nRet + "--->" + exc.StackTrace);
          return -1;
        }

        if (0 == nRet)
        {
          SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetStreamPort", "set device right succesful");
        }
        else
        {
          SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetStreamPort", "fail to set device right");
        }
      }
      else
      {
        SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetUserPassword", "fail to set device right");
      }

      // The rights call's error code if it failed; otherwise the stream connection's result, or 0.
      return nRet;
    }
    public string getUserConfigWeb(int deviceId)
    {
      string strCID = deviceId.ToString();
      string path = String.Empty;
      StringBuilder strBuilder = new StringBuilder("<xml><deviceid>" + strCID + "</deviceid></xml>");
      StringBuilder strRet = new StringBuilder(2048);
      int length = strRet.Capacity;
      // Works like openCameraByBrowser in CommonFunctions but sends COMMAND_GETEXTERNALRIGHT. The
      // result is the text of the first child of <xml>, and any failure is logged and leaves the
      // result empty.
      int nRet = IpCameraControlService.IPDeviceManage((int)IpCameraControlService.EUIManageCommand.COMMAND_GETEXTERNALRIGHT, strBuilder, strBuilder.Length, strRet, ref length, null);
      if (0 == nRet)
      {
        SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "getUserConfigWeb", "get Camera userWeb successfully");

        try
        {
          XmlDocument doc = new XmlDocument();
          string strXml = strRet.ToString();
          doc.LoadXml(strXml.Trim());

          XmlNode nodes = doc.SelectSingleNode("xml");
          if (nodes != null)
          {
            XmlNodeList nodeList = nodes.ChildNodes;
            path = nodeList[0].InnerText;
          }
        }
        catch (Exception exc)
        {
          SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "getUserConfigWeb", exc.Message);
        }
      }
      else
      {
        SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "getUserConfigWeb", "Fail to get Camera userWeb");
      }
      return path;
    }
    public int CID = 0;
    /// <summary>
    /// Unlike the overload above, the stream step runs only when IsFocus reports "YES" for the
    /// camera given by the CID parameter, which hides the field of the same name.
    /// </summary>
    public unsafe int SetUserPassword(int deviceId, string deviceIp, string username, string password, int httpPort, int streamPort, string check,int CID)
    {
      StringBuilder strBuilder = new StringBuilder("<xml><deviceid>" + deviceId + "</deviceid>" + "<accessuser>" + SecurityElement.Escape(username) + "</accessuser>" + "<accesspwd>" + SecurityElement.Escape(password) + "</accesspwd> " + "<accesshttpport>" + httpPort + "</accesshttpport>" + "<accessstreamport>" + streamPort + "</accessstreamport>" + "<check>" + check + "</check></xml>");
      int length = 0;
      int nRet = IpCameraControlService.IPDeviceManage((int)IpCameraControlService.EUIManageCommand.COMMAND_SETEXTERNALRIGHT, strBuilder, strBuilder.Length, null, ref length, null);

      if (0 == nRet)
      {
        SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetUserPassword", "set device right succesful");

        CameraInfoService cis = new CameraInfoService();
        FocusInfo fi = cis.IsFocus(CID);
        // Any other value returns -10 at once, after the rights are already set, and skips the
        // stream success or failure log.
        if (fi.Focos.Equals("YES"))
        {
          try
          {
            IPAddress ipaddress = IPAddress.Parse(deviceIp);
            long ipAddress = ipaddress.Address;
            uint uint32DeviceIp = (uint)ipAddress;
            byte[] usernameBytes = System.Text.Encoding.ASCII.GetBytes(username + "\0");
            byte[] passwordBytes = System.Text.Encoding.ASCII.GetBytes(password + "\0");
            fixed (byte* usernameP = usernameBytes)
            {
              fixed (byte* passwordP = passwordBytes)
              {
                SearchTool.log.LoggerSetting.WriteLog("@@@@@@@@@@@@", "@@@@@@@@@@@@@", "@@@@@@@@@@", "@@@@@@@@@@@@@");
                nRet = IpCameraControlService.connectstream(uint32DeviceIp, streamPort, httpPort, usernameP, passwordP);
              }
            }
          }
          catch (Exception exc)
          {
            SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetStreamPort", "fail to set device right " + nRet + "--->" + exc.StackTrace);
            return -1;
          }
        }
        else
        {
          return -10;
        }
        if (0 == nRet)
        {
          SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetStreamPort", "set device right succesful");
        }
        else
        {
          SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetStreamPort", "fail to set device right");
        }
      }
      else
      {
        SearchTool.log.LoggerSetting.WriteLog("GetUserInfoService", "root", "SetUserPassword", "fail to set device right");
      }

      return nRet;
    }
    public string IsLogoin(int CID)
    {
      string strCID = CID.ToString();
      StringBuilder strBuilder = new StringBuilder("<xml><deviceid>" + strCID + "</deviceid></xml>");
      StringBuilder strRet = new StringBuilder(2048);
      string retString = string.Empty;

      int length = strRet.Capacity;

      int IPretvalue = IpCameraControlService.IPDeviceManage((int)IpCameraControlService.EUIManageCommand.COMMAND_CHECKDLGRIGHT, strBuilder, strBuilder.Length, strRet, ref length, null);

      // The reply is parsed only when the return value is 0; any other value yields an empty
      // string. LoadXml is outside any try block, so bad XML throws to the caller.
      if (IPretvalue == 0)
      {
        string xml = strRet.ToString();
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        if (doc != null)
        {
          if (doc.HasChildNodes)
          {
            // InnerText joins the text of every node, so <xml><a>1</a><b>0</b></xml> gives "10".
            retString = doc.InnerText;

          }
        }
      }
      return retString;

    }
    
    public unsafe string GetModel(int deviceId)
    {
      string type = string.Empty;

      try
        {

          string CID = deviceId.ToString();


          
          StringBuilder strBuilder = new StringBuilder("<xml><deviceid>" + CID + "</deviceid></xml>");
          // length goes in as 0, and whatever value it holds after the call decides how many bytes
          // PointToString reads from the 2048-byte buffer.
          int length = 0;

          byte[] buffer = new byte[2048];
          fixed (byte* s = buffer)
          {
            int IPretvalue = IpCameraControlService.IPDeviceManage1((int)IpCameraControlService.EUIManageCommand.COMMAND_GETTYPENAME, strBuilder, strBuilder.Length, s, ref length, null);
            if (IPretvalue == 0)
            {
              string xml = PointToString(s, length);

              XmlDocument doc = new XmlDocument();
              doc.LoadXml(xml);

              if (doc != null)
              {
                if (doc.HasChildNodes)
                {
                  type = doc.InnerText;
                }
              }
            }
          }
        }
      catch(Exception)
      {

      }
      // Empty when the call fails, the reply has no content, or any exception occurs, since the
      // catch discards it.
      return type;
    }

    /// <summary>
    /// Copies exactly length bytes and zeroes every byte after the first NUL, so data left behind
    /// the terminator never reaches the decoder: a, b, 0, c becomes a, b, 0, 0.
    /// </summary>
    private unsafe string PointToString(byte* pointer, int length)
    {
      string strResult = string.Empty;
      byte[] bytes = new byte[length];
      bool flag = false;
      for (int i = 0; i < length; i++)
      {
        byte tmp = pointer[i];
        bytes[i] = tmp;
        if (flag)
        {
          bytes[i] = 0;
        }
        else
        {
          if (tmp == 0)
            flag = true;
        }
      }
      strResult = ArrayToString(bytes);
      return strResult;
    }
    private string ArrayToString(byte[] bytes)
    {
      // The remaining NULs become spaces and Trim drops them, so the example above decodes to
      // "ab". GB2312 matches the encoding named in the CheckUserAllOrSingel request.
      string result = System.Text.Encoding.GetEncoding("gb2312").GetString(bytes).Replace('\0', ' ').Trim();
      return result;
    }

    /// <summary>
    /// Checks credentials for every camera in the CID list in one native request and returns one
    /// CheckCameraLogged per Checklist entry. The list is empty when either native call returns
    /// non-zero.
    /// </summary>
    public unsafe List<CheckCameraLogged> CheckUserAllOrSingel(string CID, int HttpPort, string UserName, string Password)
    {
      List<CheckCameraLogged> checkList = new List<CheckCameraLogged>();
      // Size of the first buffer; the value a successful first call writes back sets the size of
      // the second buffer.
      int Length = 1000000;

      // 0 means success.
      int ret = -1;
      // The declaration names GB2312, which matches the decoding in ArrayToString. The request is
      // built in one piece: Mono garbles a builder of several chunks when it copies it back after
      // the first call.
      StringBuilder strBuilder = new StringBuilder("<?xml version=\"1.0\" encoding=\"GB2312\"?>"
        + "<xml><IDlist>"+CID+"</IDlist><user>"+SecurityElement.Escape(UserName)+"</user><pwd>"+SecurityElement.Escape(Password)+"</pwd><httpPort>"+HttpPort+"</httpPort></xml>");
      byte[] buffer = new byte[1000000];
      fixed (byte* s = buffer)
      {
        ret = IpCameraControlService.IPDeviceManage1((int)IpCameraControlService.EUIManageCommand.COMMAND_CHECKSTATUSALL, strBuilder, strBuilder.Length, s, ref Length, null);
        if (ret == 0)
        {
          buffer = new byte[Length];
          fixed (byte* p = buffer)
          {
            // The same request is sent again into a buffer of exactly the reported size, and only
            // this reply is parsed.
            ret = IpCameraControlService.IPDeviceManage1((int)IpCameraControlService.EUIManageCommand.COMMAND_CHECKSTATUSALL, strBuilder, strBuilder.Length, p, ref Length, null);
            if (ret == 0)
            {
              string xml = PointToString(p, Length);
              XmlDataDocument doc = new XmlDataDocument();
              doc.LoadXml(xml);
              // A reply without a Checklist element leaves nodes null, so HasChildNodes throws,
              // and nothing here catches it.
              XmlNode nodes = doc.SelectSingleNode("xml/Checklist");
              if (nodes.HasChildNodes)
              {
                XmlNodeList nodeList = nodes.ChildNodes;
                for (int i = 0; i < nodeList.Count; i++)
                {
                  CheckCameraLogged checkCamera = new CheckCameraLogged();
                  XmlNodeList childNodes = nodeList[i].ChildNodes;
                  for (int j = 0; j < childNodes.Count; j++)
                  {
                    // Fields are matched by exact, case-sensitive element name, such as HttPort.
                    // Unknown elements are skipped, missing ones keep their default values, and
                    // non-numeric text in a numeric field throws.
                    if (childNodes[j].Name.Trim().Equals("CameraId"))
                    {
                      checkCamera.Cameraid = Convert.ToInt32(childNodes[j].InnerText.Trim());
                    }
                    else if (childNodes[j].Name.Trim().Equals("Ret"))
                    {
                      checkCamera.Ret = Convert.ToInt32(childNodes[j].InnerText.Trim());
                    }
                    else if (childNodes[j].Name.Trim().Equals("user"))
                    {
                      checkCamera.Username = childNodes[j].InnerText.Trim();
                    }
                    else if (childNodes[j].Name.Trim().Equals("password"))
                    {
                      checkCamera.Password = childNodes[j].InnerText.Trim();
                    }
                    else if (childNodes[j].Name.Trim().Equals("HttPort"))
                    {
                      checkCamera.Httpport= int.Parse(childNodes[j].InnerText);
                    }
                    else if (childNodes[j].Name.Trim().Equals("StreamPort"))
                    {
                      checkCamera.Streamport = int.Parse(childNodes[j].InnerText);
                    }
                  }
                  // The entry is added even when none of its fields matched.
                  checkList.Add(checkCamera);
                }
              }
            }
          }
        }
      }
      return checkList;
    }
    #endregion
  }
}
