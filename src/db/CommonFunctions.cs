/*
 * Asks the native device layer for a camera's web-view address and returns it, logging success and
 * each failure path. The request and the reply are small XML documents keyed by the camera id.
 */
using System;
using System.Text;
using System.Xml;
using SearchTool.model;

using SearchTool.control.db;
using System.Resources;
using Microsoft.Win32;
using System.Windows.Forms;
using SearchTool.log;
using System.Configuration.Install;
using System.Security.AccessControl;

using System.Security.Cryptography;


namespace SearchTool.db
{
  class CommonFunctions
  {
    public static int transferInterface(int fid)//接口转换
    {
      int iAddress = 0;
      switch (fid)
      {
        case 1:
          break;
        case 2:
          break;
        case 3:
          break;
        case 4:
          break;
        case 5:
          break;
        case 6:
          break;
        case 7:
          break;
        case 8:
          break;
        case 9:
          break;
        case 10:
          break;
        case 11:
          break;
        case 12:
          break;
        case 13:
          break;
        case 14:
          break;
        case 15:
          break;
        case 16:
          break;
        case 17:
          break;
        case 18:
          break;
        case 19:
          break;
        case 20:
          break;
        case 21:
          break;
        case 22:
          break;
        case 23:
          break;
        default:
          iAddress = 0;
          break;
      }
      return iAddress;
    }
    public string openCameraByBrowser(int cameraId)
    {
      string strCID = cameraId.ToString();
      string path = String.Empty;
      // For camera 5 the request is "<xml><deviceid>5</deviceid></xml>", and its length is passed
      // along with the builder.
      StringBuilder strBuilder = new StringBuilder("<xml><deviceid>" + strCID + "</deviceid></xml>");
      StringBuilder strRet = new StringBuilder(2048);
      // The 2048 capacity goes in by reference as the reply buffer size, so the call can update
      // it.
      int length = strRet.Capacity;
      int nRet = IpCameraControlService.IPDeviceManage((int)IpCameraControlService.EUIManageCommand.COMMAND_WEBVIEW, strBuilder, strBuilder.Length, strRet, ref length, null);
      if (0 == nRet)
      {
        SearchTool.log.LoggerSetting.WriteLog("CommonFunctions", "root", "openCameraByBrowser", "open Camera succesfully by Browser");

        try
        {
          XmlDocument doc = new XmlDocument();
          string strXml = strRet.ToString();
          doc.LoadXml(strXml.Trim());

          XmlNode nodes = doc.SelectSingleNode("xml");

          if (nodes != null)
          {
            XmlNodeList nodeList = nodes.ChildNodes;
            // The address is the text of the first child of <xml>, whatever its name. An empty
            // <xml> makes nodeList[0] null, and the exception that follows is caught and logged.
            path = nodeList[0].InnerText;
          }
        }
        catch (Exception exc)
        {
          SearchTool.log.LoggerSetting.WriteLog("CommonFunctions", "root", "openCameraByBrowser", exc.Message);
        }
      }
      else
      {
        SearchTool.log.LoggerSetting.WriteLog("CommonFunctions", "root", "openCameraByBrowser", "fail to open camera by browser");
      }
      // Stays empty when the native call fails or the reply cannot be parsed.
      return path;
    }

  }
}
