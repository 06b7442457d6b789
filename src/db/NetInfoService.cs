/*
 * Maps an XML list of network settings into NetMess records, one per child of <xml>. Parse errors
 * are logged and the entries gathered before the failure are returned.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using SearchTool.model;
using SearchTool.control;
using SearchTool.ui;
using System.Collections;


namespace SearchTool.db
{
  class NetInfoService : INetInfo
  {
    #region INetInfo 成员

    public IList<NetMess> getAllNetInfoList()
    {
      List<NetMess> netInfoList = new List<NetMess> ();

      string xml = string.Empty;
      try
      {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml.Trim());
        XmlNode nodes = doc.SelectSingleNode("xml");

        if (nodes != null)
        {
          XmlNodeList nodeList = nodes.ChildNodes;

          for (int i = 0; i < nodeList.Count; i++)
          {
            XmlNode node = nodeList.Item(i);

            NetMess  netInfo = new NetMess ();

            // Each child needs camraId, dhcp, dns, gateWay, ip and netMask elements, with
            // case-sensitive names. camraId and dhcp must be integers; a missing element or a bad
            // number throws into the catch.
            netInfo.CamraId = int.Parse(node["camraId"].InnerText);
            netInfo.Dhcp = int.Parse(node["dhcp"].InnerText);
            netInfo.Dns = node["dns"].InnerText;
            netInfo.GateWay = node["gateWay"].InnerText;
            netInfo.Ip = node["ip"].InnerText;
            netInfo.NetMask = node["netMask"].InnerText;

            netInfoList.Add(netInfo);

          }
        }
      }
      catch (Exception exc)
      {
        SearchTool.log.LoggerSetting.WriteLog("NetInfoService", "root", "getAllNetInfoList", exc.Message);
      }

      // Never null; after an error it holds the entries parsed before the exception.
      return netInfoList;
    }

    public int addNet()
    {
      return 0;
    }

    public int modNet()
    {
      return 0;
    }

    public int delNet()
    {
      return 0;
    }

    #endregion
  }
}
