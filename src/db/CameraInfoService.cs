/*
 * Wraps the native device-management calls IpCameraControlService.IPDeviceManage and
 * IPDeviceManage1 for camera queries and commands. Each method builds a small XML request and
 * passes it with a numeric request code. Command methods return the native status code unchanged.
 * Query methods parse the XML reply into CameraMess, CameraListMess, GroupMess or FocusInfo
 * objects. Replies arrive either in a StringBuilder whose capacity is passed as the size limit, or
 * in a pinned byte buffer turned into text by PointToString and ArrayToString. Parsing errors
 * inside the try blocks are logged through LoggerSetting and the caller gets whatever was
 * collected so far, while IsFocus parses outside any try; list_Cid is the state that
 * copyDeviceToOtherGroup and delCamera share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Text;
using System.Xml;
using SearchTool.model;
using SearchTool.log;
using SearchTool.common;
using SearchTool.ui;
using System.Windows.Forms;
namespace SearchTool.db
{
	/// <summary>
	/// Implements control.IGetCameraInfo; every query and command goes straight to the static
	/// IpCameraControlService methods.
	/// </summary>
	class CameraInfoService : control.IGetCameraInfo
	{
		#region Private Properties
		/// <summary>
		/// Device id strings recorded by copyDeviceToOtherGroup, where a Contains check keeps out
		/// duplicates, and removed again by delCamera; matching is exact, so "3,4" and "3" are
		/// separate entries.
		/// </summary>
		private List<string> list_Cid = new List<string>();
		/// <summary>
		/// Holds the GroupSelect2 passed to the most recent copyDeviceToOtherGroup call and stays
		/// null until that method runs.
		/// </summary>
		private GroupSelect2 _groupselect2;
		#endregion
		public CameraInfoService()
		{
		}

		/// <summary>
		/// Builds a two-key Hashtable where "camera" maps to a List&lt;CameraMess&gt; and "group"
		/// to a List&lt;GroupMess&gt;. Each child of the &lt;xml&gt; root needs id and type
		/// attributes. Type "group" takes its name from the first child element; any other type is
		/// read as a camera whose eleven fields come strictly by position, from ip at index 0 to
		/// status at index 10.
		/// </summary>
		public Hashtable GetCameraIpOrGroup() {
			Hashtable hash = new Hashtable();
			List<CameraMess> dCameraList = new List<CameraMess>();
			List<GroupMess> dGroupList = new List<GroupMess>();
			string xml = string.Empty;
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xml.Trim());
				XmlNode root = xmlDoc.SelectSingleNode("xml");
				//遍历root结点的所有子节点
				if (root != null)
				{
					XmlNodeList nodelist = root.ChildNodes; //有给定节点的所有子节点的集合列表
					for (int rn = 0; rn < nodelist.Count; rn++) //得到每一个组
					{
						// int.Parse throws on non-numeric id text and a missing attribute gives a
						// null reference; either one jumps to the catch and ends the loop, so
						// items parsed before it stay in the lists.
						int groupId = int.Parse(nodelist[rn].Attributes["id"].Value);
						string node_type = nodelist[rn].Attributes["type"].Value;
						if (node_type.Equals("group"))
						{
							GroupMess dGroup = new GroupMess();
							dGroup.Id = groupId;
							XmlNodeList attributes = nodelist[rn].ChildNodes;
							string attr_groupname = attributes[0].InnerText;
							dGroup.GroupName = attr_groupname;
							dGroupList.Add(dGroup);
						}
						else
						{
							// Positional reads mean a camera node with fewer than eleven children
							// throws at the first missing index, and children in another order
							// land in the wrong properties.
							CameraMess dCamera = new CameraMess();
							dCamera.Id = groupId;
							XmlNodeList attributes = nodelist[rn].ChildNodes;
							string attr_ip = attributes[0].InnerText;
							string attr_name = attributes[1].InnerText;
							string attr_model = attributes[2].InnerText;
							string attr_dhcp = attributes[3].InnerText;
							string attr_netmask = attributes[4].InnerText;
							string attr_dns = attributes[5].InnerText;
							string attr_gateway = attributes[6].InnerText;
							string attr_user = attributes[7].InnerText;
							string attr_pwd = attributes[8].InnerText;
							string attr_firmware = attributes[9].InnerText;
							string attr_status = attributes[10].InnerText;
							dCamera.Ip = attr_ip;
							dCamera.Name = attr_name;
							dCamera.Model = attr_model;
							dCamera.Dhcp = attr_dhcp;
							dCamera.NetMask = attr_netmask;
							dCamera.Dns = attr_dns;
							dCamera.GateWay = attr_gateway;
							dCamera.User = attr_user;
							dCamera.Pwd = attr_pwd;
							dCamera.Firmware = attr_firmware;
							dCamera.Status = attr_status;
							dCameraList.Add(dCamera);
						}

					}
				}
			}
			catch (Exception ex)
			{
				LoggerSetting.WriteLog("CameraIpOrGroup", "root", "GetCameraIpOrGroup", ex.Message);
			}
			// Both keys are added after the try/catch, so they are present whenever the method
			// returns, even if parsing stopped early and the lists are empty or partly filled.
			hash.Add("camera", dCameraList);
			hash.Add("group", dGroupList);
			return hash;
		}

		/// <summary>
		/// Maps each child of the &lt;xml&gt; root to a CameraMess by element name rather than
		/// position. A node lacking any of the seven named elements makes the indexer return null,
		/// the InnerText access throws, and the catch ends the loop with earlier entries kept.
		/// </summary>
		public IList<CameraMess> getAllCameraInfoList()
		{
			List<CameraMess> list = new List<CameraMess>();
			string xml = string.Empty;
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xml.Trim());
				XmlNode root = xmlDoc.SelectSingleNode("xml");
				if (root != null)
				{
					XmlNodeList nodelist = root.ChildNodes; //有给定节点的所有子节点的集合列表
					for (int rn = 0; rn < nodelist.Count; rn++) //得到每个
					{
						XmlNode node = nodelist.Item(rn);
						CameraMess mess = new CameraMess();
						mess.Ip = node["ip"].InnerText;
						mess.Mac = node["mac"].InnerText;
						mess.Model = node["model"].InnerText;
						mess.Status = node["status"].InnerText;
						mess.HostName = node["hostname"].InnerText;
						mess.Firmware = node["firmware"].InnerText;
						mess.Version = node["version"].InnerText;
						list.Add(mess);
					}
				}
			}
			catch (Exception ex)
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "getAllCameraInfoList", ex.Message);
			}
			return list;
		}

		/// <summary>
		/// Walks a two-level tree: each root child is a group with name and id attributes, and each
		/// of its children is a subgroup carrying the same two attributes.
		/// </summary>
		public IList<CameraMess> getAllCameraInfoBySubGroupName()
		{
			List<CameraMess> list = new List<CameraMess>();
			string xml = string.Empty;
			List<GroupMess> GroupList = new List<GroupMess>(); //组列表
			List<GroupMess> subGroupList = new List<GroupMess>(); //子组列表
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xml.Trim());
				XmlNode root = xmlDoc.SelectSingleNode("xml");
				//遍历root结点的所有子节点
				if (root != null)
				{
					XmlNodeList nodelist = root.ChildNodes; //有给定节点的所有子节点的集合列表
					for (int rn = 0; rn < nodelist.Count; rn++) //得到每个组
					{
						string groupName = nodelist[rn].Attributes["name"].Value;
						int groupId = int.Parse(nodelist[rn].Attributes["id"].Value);
						GroupMess group = new GroupMess();
						group.Id = groupId;
						group.GroupName = groupName;
						GroupList.Add(group);

						XmlNodeList childNodeList = nodelist[rn].ChildNodes; //有给定节点的所有子节点的集合列表
						for (int entry = 0; entry < childNodeList.Count; entry++) //得到每个子组
						{
							string subGroupName = childNodeList[entry].Attributes["name"].Value;
							int subGroupId = int.Parse(childNodeList[entry].Attributes["id"].Value);
							GroupMess subGroup = new GroupMess();
							// Subgroup records fill SubGroupId and SubGroupName, leaving Id and
							// GroupName at their defaults.
							subGroup.SubGroupId = subGroupId;
							subGroup.SubGroupName = subGroupName;
							subGroupList.Add(subGroup);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "getAllCameraInfoBySubGroupName", ex.Message);
			}
			return list;
		}


		/// <summary>
		/// 根据组id获得设备列表信息
		/// </summary>
		/// <param name="groupId"></param>
		/// <returns></returns>
		public IList<CameraListMess> getCameraInfoByGroupId(int groupId)
		{
			// Asks the native layer with request code 4 for the devices of a group and turns each
			// returned node into a CameraListMess.
			List<CameraListMess> list = new List<CameraListMess>();

			string deviceid = groupId.ToString();
			StringBuilder xmlMsg = null;
			// A groupId of 2 is sent inside a <device> element and any other value inside a
			// <group> element, with the same number in both cases.
			if (groupId == 2)
			{
				xmlMsg = new StringBuilder("<xml><device>" + deviceid + "</device></xml>");
			}
			else
			{
				xmlMsg = new StringBuilder("<xml><group>" + deviceid + "</group></xml>");
			}

			// Sizing handshake: the first call gets a one-byte buffer, and a nonzero return is
			// taken to mean numberOut now holds the size needed. The array is then reallocated to
			// that size and the request repeated. The reply is parsed only when this second call
			// returns 0, so a 0 from the first call returns the empty list.
			Byte[] pointer = new Byte[1];
			unsafe
			{
				// fixed pins the managed array so native code can write through the pointer; p1
				// pins the new array because p still points at the old one-byte buffer.
				fixed (Byte* p = pointer)
				{
					int numberOut = 0;
					int ret = IpCameraControlService.IPDeviceManage1(4, xmlMsg, xmlMsg.Length, p, ref numberOut, null);
					if (ret != 0)
					{
						pointer = new Byte[numberOut];
						fixed (Byte* p1 = pointer)
						{
							ret = IpCameraControlService.IPDeviceManage1(4, xmlMsg, xmlMsg.Length, p1, ref numberOut, null);
							if (0 == ret)
							{
								// Copies numberOut bytes and cuts the text at the first zero byte
								// before decoding.
								string strXml = PointToString(p1, numberOut);
								try
								{
									XmlDocument xmlDoc = new XmlDocument();
									xmlDoc.LoadXml(strXml.Trim());
									XmlNode root = xmlDoc.SelectSingleNode("xml");
									//遍历root结点的所有子节点
									if (root != null)
									{
										XmlNodeList nodelist = root.ChildNodes; //有给定节点的所有子节点的集合列表
										for (int rn = 0; rn < nodelist.Count; rn++) //得到每个
										{
											// id and status are attributes of the device node,
											// while the remaining fields are child elements
											// matched by name.
											int id = int.Parse(nodelist[rn].Attributes["id"].Value);
											CameraListMess mess = new CameraListMess();
											string strStatus = nodelist[rn].Attributes["status"].Value;
											int intStatus = int.Parse(strStatus);
											// Status 0 and 1 become localized strings from the
											// AM_2177 and AM_2178 keys; any other value leaves
											// Status unset.
											if (intStatus == 0)
											{
												mess.Status = CommonSet.GetLangageValue("AM_2177").ToString();
											}
											else if (intStatus == 1)
											{
												mess.Status = CommonSet.GetLangageValue("AM_2178").ToString();
											}
											mess.Id = id;
											XmlNodeList attributes = nodelist[rn].ChildNodes;
											// Children are matched by trimmed element name, so
											// their order does not matter and unknown names are
											// skipped. version and manufacturer are recognized but
											// not stored, and user and pwd text is kept untrimmed,
											// unlike the other fields.
											for (int j = 0; j < attributes.Count; j++)
											{
												if (attributes[j].Name.Trim().Equals("ip"))
												{
													mess.Ip = attributes[j].InnerText.Trim();
												}
												else if (attributes[j].Name.Trim().Equals("netmask"))
												{
													mess.Netmask = attributes[j].InnerText.Trim();
												}
												else if (attributes[j].Name.Trim().Equals("model"))
												{
													mess.Model = attributes[j].InnerText.Trim();
												}
												else if (attributes[j].Name.Trim().Equals("user"))
												{
													mess.Username = attributes[j].InnerText;
												}
												else if (attributes[j].Name.Trim().Equals("pwd"))
												{
													mess.Password = attributes[j].InnerText;
												}
												else if (attributes[j].Name.Trim().Equals("firmware"))
												{
													mess.Firmware = attributes[j].InnerText.Trim();
												}
												else if (attributes[j].Name.Trim().Equals("version"))
												{

												}
												else if (attributes[j].Name.Trim().Equals("name"))
												{
													mess.Name = attributes[j].InnerText.Trim();
												}
												else if (attributes[j].Name.Trim().Equals("manufacturer"))
												{

												}
												else if (attributes[j].Name.Trim().Equals("mac"))
												{
													mess.Mac = attributes[j].InnerText.Trim();
												}
												else if (attributes[j].Name.Trim().Equals("dhcp"))
												{
													// Only the exact text "0" becomes "No"; "1", an
													// empty element or any other text becomes "Yes".
													string strDhcp = attributes[j].InnerText.Trim();
													if (strDhcp.Equals("0"))
													{
														mess.Dhcp = "No";
													}
													else
													{
														mess.Dhcp = "Yes";
													}
												}
												else if (attributes[j].Name.Trim().Equals("httpport"))
												{
													// int.Parse throws on empty or non-numeric port
													// text, which sends control to the catch below and
													// keeps only the devices added before this one.
													mess.Httpport = int.Parse(attributes[j].InnerText.Trim());
												}
												else if (attributes[j].Name.Trim().Equals("streamport"))
												{
													mess.Streamport = int.Parse(attributes[j].InnerText.Trim());
												}
											}
											list.Add(mess);
										}
									}
								}
								catch (Exception ex)
								{
									LoggerSetting.WriteLog("GroupInfoService", "root", "getCameraInfoByGroupId", ex.Message);
								}
							}
							else
							{
								// Reached only when the retried call fails; the list is then
								// returned empty.
								LoggerSetting.WriteLog("GroupInfoService", "root", "getCameraInfoByGroupId", "fail to get camera info by group id");
							}
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// 添加一个设备
		/// </summary>
		/// <returns></returns>
		public int addCamera(string ip, string type, string username, string password)
		{
			// Each value goes through SecurityElement.Escape, so characters such as < and & in a
			// password are sent as XML entities instead of markup.
			StringBuilder xmlMsg = new StringBuilder("<xml><deviceadd><ip>" + SecurityElement.Escape(ip) + "</ip><type>" + SecurityElement.Escape(type) + "</type><accessuser>" + SecurityElement.Escape(username) + "</accessuser><accesspwd>" + SecurityElement.Escape(password) + "</accesspwd></deviceadd></xml>");
			int limit = 0;
			// Request code 5 expects no reply, so a null buffer and a zero limit are passed; the
			// native status is returned unchanged and only 0 is logged as success.
			int ret = IpCameraControlService.IPDeviceManage(5, xmlMsg, xmlMsg.Length, null, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "addCamera", "add camera succesful");
			}
			else
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "addCamera", "fail to add camera");
			}
			return ret;
		}




		/// <summary>
		/// 获取单个设备或 组设备的 网络信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public IList<CameraMess> getDeviceNetInfo(int id)
		{
			// Request code 10 writes its reply into sb, and sb's 1024-character capacity goes in
			// limit as the largest reply accepted; each root child becomes one CameraMess, so the
			// list may hold several records.
			List<CameraMess> devicelist = new List<CameraMess>();
			StringBuilder sb = new StringBuilder(1024);
			string deviceid = id.ToString();
			StringBuilder xmlMsg = new StringBuilder("<xml><deviceid>" + deviceid + "</deviceid></xml>");
			int limit = sb.Capacity;
			int ret = IpCameraControlService.IPDeviceManage(10, xmlMsg, xmlMsg.Length, sb, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "getDeviceNetInfo", "get device net info succesful");
				string xml = sb.ToString();
				try
				{
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(xml.Trim());
					XmlNode root = xmlDoc.SelectSingleNode("xml");
					//遍历root结点的所有子节点
					if (root != null)
					{
						XmlNodeList nodelist = root.ChildNodes; //有给定节点的所有子节点的集合列表
						for (int rn = 0; rn < nodelist.Count; rn++) //得到每个
						{
							XmlNode node = nodelist.Item(rn);
							CameraMess mess = new CameraMess();
							XmlNodeList attributes = node.ChildNodes;
							// Children are matched by trimmed name; deviceid goes through
							// int.Parse, so non-numeric text throws and the catch ends parsing
							// with the records already added kept.
							for (int j = 0; j < attributes.Count; j++)
							{
								if (attributes[j].Name.Trim().Equals("deviceid"))
								{
									mess.DeviceId = int.Parse(attributes[j].InnerText.Trim());
								}
								else if (attributes[j].Name.Trim().Equals("dhcp"))
								{
									string strDhcp = attributes[j].InnerText.Trim();
									// The same mapping as in getCameraInfoByGroupId: "0" gives
									// "No" and all other text "Yes".
									if (strDhcp.Equals("0"))
									{
										mess.Dhcp = "No";
									}
									else
									{
										mess.Dhcp = "Yes";
									}
								}
								else if (attributes[j].Name.Trim().Equals("ip"))
								{
									mess.Ip = attributes[j].InnerText.Trim();
								}
								else if (attributes[j].Name.Trim().Equals("netmask"))
								{
									mess.NetMask = attributes[j].InnerText.Trim();
								}
								else if (attributes[j].Name.Trim().Equals("gateway"))
								{
									mess.GateWay = attributes[j].InnerText.Trim();
								}
								else if (attributes[j].Name.Trim().Equals("dns"))
								{
									mess.Dns = attributes[j].InnerText.Trim();
								}
							}
							devicelist.Add(mess);
						}
					}
				}
				catch (Exception ex)
				{
					LoggerSetting.WriteLog("GroupInfoService", "root", "getAllCameraInfoBySubGroupName", ex.Message);
				}
			}
			else
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "getDeviceNetInfo", "fail to get device net info");
			}
			return devicelist;
		}

		public int modCamera()
		{
			return 0;
		}

		/// <summary>
		/// 删除一个设备
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="deviceid"></param>
		/// <returns></returns>
		public int delCamera(int groupId, string deviceid)
		{
			// Builds the request for code 7 from the group id and the device id string.
			string group = groupId.ToString();
			StringBuilder xmlMsg = new StringBuilder("<xml><groupid>" + group + "</groupid><deviceid>" + deviceid + "</deviceid></xml>");
			// The id leaves list_Cid before the native call, so it is removed even if the delete
			// then fails.
			if (list_Cid.Contains(deviceid))
			{
				list_Cid.Remove(deviceid);
			}

			int limit = 0;
			int ret = IpCameraControlService.IPDeviceManage(7, xmlMsg, xmlMsg.Length, null, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "delCamera", "delete camera succesful");
			}
			else
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "delCamera", "fail to delete camera");
			}
			return ret;
		}

		/// <summary>
		/// 设置相机IP 单个相机时
		/// </summary>
		/// <returns></returns>
		public int setDeviceNetInfoBySingleCam(int deviceId, string dhcp, string newip, string netmask, string dns)
		{
			// Request code 11 with a flat body of cameraid, dhcp, ip, netmask and dns; the strings
			// are concatenated as given, so the caller supplies the exact dhcp text the native
			// side reads.
			string cameraId = deviceId.ToString();
			StringBuilder xmlMsg = new StringBuilder("<xml><cameraid>" + cameraId + "</cameraid><dhcp>" + dhcp + "</dhcp><ip>" + newip + "</ip><netmask>" + netmask + "</netmask><dns>" + dns + "</dns></xml>");
			int limit = 0;
			int ret = IpCameraControlService.IPDeviceManage(11, xmlMsg, xmlMsg.Length, null, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "setDeviceNetInfoBySingleCam", "delete camera succesful");
			}
			else
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "setDeviceNetInfoBySingleCam", "fail to delete camera");
			}
			return ret;
		}

		/// <summary>
		/// 设置相机IP 组相机时
		/// </summary>
		/// <returns></returns>
		public int setDeviceNetInfoByGroup(int cameraid, string dhcp, string ip, string gateway, string netmask, string dns, string dns2)
		{
			// Sends the same request code 11 as setDeviceNetInfoBySingleCam, but wraps the fields
			// in <cameraipset> and adds gateway and dns2.
			StringBuilder xmlMsg = new StringBuilder("<xml><cameraipset><cameraid>" + cameraid.ToString() + "</cameraid><dhcp>" + dhcp + "</dhcp><ip>" + ip + "</ip><netmask>" + netmask + "</netmask><gateway>" + gateway + "</gateway><dns>" + dns + "</dns><dns2>" + dns2 + "</dns2></cameraipset></xml>");

			int limit = 0;
			int ret = IpCameraControlService.IPDeviceManage(11, xmlMsg, xmlMsg.Length, null, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "setDeviceNetInfoByGroup", "set DeviceNetInfo ByGroup succesful");
			}
			else
			{
				LoggerSetting.WriteLog("GroupInfoService", "root", "setDeviceNetInfoByGroup", "fail to set DeviceNetInfo ByGroup");
			}
			return ret;
		}

		/// <summary>
		/// 把设备从一个组转移到指定的组
		/// </summary>
		/// <param name="deviceId">设备id</param>
		/// <param name="oldGroupId">老组id</param>
		/// <param name="newGroupId">新组id</param>
		/// <returns></returns>
		public int moveDeviceToOtherGroup(string deviceId, int oldGroupId, int newGroupId)
		{
			string oldGroup = oldGroupId.ToString();
			string newGroup = newGroupId.ToString();
			// Request code 9 with both groupold and groupnew; copyDeviceToOtherGroup sends the
			// same code without groupold.
			StringBuilder xmlMsg = new StringBuilder("<xml><devicechgroup><deviceid>" + deviceId + "</deviceid><groupold>" + oldGroup + "</groupold><groupnew>" + newGroup + "</groupnew></devicechgroup></xml>");

			int limit = 0;
			int ret = IpCameraControlService.IPDeviceManage(9, xmlMsg, xmlMsg.Length, null, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "copyDeviceToOtherGroup", "copy device to other group succesful");
			}
			else
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "copyDeviceToOtherGroup", "fail to copy device to other group");
			}
			return ret;
		}

		public int copyDeviceToOtherGroup(string deviceId, int newGroupId, GroupSelect2 gs)
		{
			// Overwrites any GroupSelect2 stored by an earlier call.
			_groupselect2 = gs;
			string newGroup = newGroupId.ToString();
			StringBuilder xmlMsg = new StringBuilder("<xml><devicechgroup><deviceid>" + deviceId + "</deviceid><groupnew>" + newGroup + "</groupnew></devicechgroup></xml>");
			int limit = 0;
			string[] str = deviceId.Split(',');
			// deviceId is recorded as one whole string even when it holds comma-separated ids. It
			// is added before the native call, so it stays listed even when the copy fails.
			if (!list_Cid.Contains(deviceId))
			{
				list_Cid.Add(deviceId);
			}
			int ret = IpCameraControlService.IPDeviceManage(9, xmlMsg, xmlMsg.Length, null, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "copyDeviceToOtherGroup", "copy device to other group succesful");
			}
			else
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "copyDeviceToOtherGroup", "fail to copy device to other group");
			}
			return ret;
		}


		/// <summary>
		/// 获得选择的设备信息
		/// </summary>
		/// <param name="deviceId"></param>
		/// <returns></returns>
		public IList<CameraMess> getSelectedDeviceMsg(int deviceId, string usertype)
		{
			// Request code 6 fetches one device; only usertype equal to "yes" (case-sensitive)
			// adds <getuser>yes</getuser> to the request.
			string deviceid = deviceId.ToString();
			List<CameraMess> list = new List<CameraMess>();
			StringBuilder xmlMsg = null;
			if (usertype.Equals("yes"))
			{
				xmlMsg = new StringBuilder("<xml><deviceid>" + deviceid + "</deviceid><getuser>yes</getuser></xml>");
			}
			else
			{
				xmlMsg = new StringBuilder("<xml><deviceid>" + deviceid + "</deviceid></xml>");
			}
			// A fixed 2048-byte buffer is offered with count as its size. After the call,
			// PointToString reads count bytes as the native side left it and stops at the first
			// zero byte.
			int count = 2048;
			Byte[] pointer = new Byte[count];
			unsafe
			{
				fixed (Byte* p = pointer)
				{
					int ret = IpCameraControlService.IPDeviceManage1(6, xmlMsg, xmlMsg.Length, p, ref count, null);
					if (0 == ret)
					{
						LoggerSetting.WriteLog("CameraInfoService", "root", "getSelectedDeviceMsg", "get one device succesful");
						try
						{
							string strXml = PointToString(p, count);

							XmlDocument xmlDoc = new XmlDocument();
							xmlDoc.LoadXml(strXml.Trim());
							XmlNode root = xmlDoc.SelectSingleNode("xml");
							//遍历root结点的所有子节点
							if (root != null)
							{
								XmlNodeList nodelist = root.ChildNodes; //有给定节点的所有子节点的集合列表
								CameraMess mess = new CameraMess();

								// Only the first root child is read; an empty reply makes
								// nodelist[0] null, the attribute access throws, and the catch
								// returns the empty list.
								int id = int.Parse(nodelist[0].Attributes["id"].Value);
								string strStatus = nodelist[0].Attributes["status"].Value;
								int intSta = int.Parse(strStatus);
								string status = Convert.ToString(intSta, 2).PadLeft(3, '0');
								if (intSta == 0)
								{
									mess.Status = CommonSet.GetLangageValue("AM_2177").ToString();
								}
								else if (intSta == 1)
								{
									mess.Status = CommonSet.GetLangageValue("AM_2178").ToString();
								}
								// type is a required attribute here; if it is missing, the access
								// throws and no device is added.
								string strType = nodelist[0].Attributes["type"].Value;
								mess.Types = strType;
								XmlNodeList attributes = nodelist[0].ChildNodes;
								// Uses the same name matching as getCameraInfoByGroupId but also
								// stores mac, gateway, dns, dns2 and version. It trims user and
								// pwd, and converts ports with Convert.ToInt32, which also throws
								// on non-numeric text.
								for (int j = 0; j < attributes.Count; j++)
								{
									if (attributes[j].Name.Trim().Equals("ip"))
									{
										mess.Ip = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("mac"))
									{
										mess.Mac = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("netmask"))
									{
										mess.NetMask = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("model"))
									{
										mess.Model = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("user"))
									{
										mess.User = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("pwd"))
									{
										mess.Pwd = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("firmware"))
									{
										mess.Firmware = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("version"))
									{
										mess.Version = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("name"))
									{
										mess.Name = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("manufacturer"))
									{

									}
									else if (attributes[j].Name.Trim().Equals("dns2"))
									{
										mess.Dns2 = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("dhcp"))
									{
										string strDhcp = attributes[j].InnerText.Trim();
										if (strDhcp.Equals("0"))
										{
											mess.Dhcp = "No";
										}
										else
										{
											mess.Dhcp = "Yes";
										}
									}
									else if (attributes[j].Name.Trim().Equals("gateway"))
									{
										mess.GateWay = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("dns"))
									{
										mess.Dns = attributes[j].InnerText.Trim();
									}
									else if (attributes[j].Name.Trim().Equals("httpport"))
									{
										mess.HttpPort = Convert.ToInt32(attributes[j].InnerText.Trim());
									}
									else if (attributes[j].Name.Trim().Equals("streamport"))
									{
										mess.StreamPort = Convert.ToInt32(attributes[j].InnerText.Trim());

									}
								}
								list.Add(mess);
							}
						}
						catch (Exception ex)
						{
							LoggerSetting.WriteLog("CameraInfoService", "root", "getSelectedDeviceMsg", ex.Message);
						}
					}
					else
					{
						LoggerSetting.WriteLog("CameraInfoService", "root", "getSelectedDeviceMsg", "fail to get one device");
					}

				}
			}
			return list;
		}

		/// <summary>
		/// 修改设备的状态，是否为新
		/// </summary>
		/// <returns></returns>
		public int setDeviceStatus(int clearId, int groupId, string deviceId)
		{
			// Request code 24 with a <changenewstatus> body holding the clear flag and the device
			// id string.
			StringBuilder xmlMsg = new StringBuilder("<xml><changenewstatus><clear>" + clearId.ToString() + "</clear><deviceid>" + deviceId + "</deviceid></changenewstatus></xml>");
			int limit = 0;
			int ret = IpCameraControlService.IPDeviceManage(24, xmlMsg, xmlMsg.Length, null, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "setDeviceStatus", "set device status succesful");
			}
			else
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "setDeviceStatus", "fail to set device status");
			}
			return ret;
		}
		/// <summary>
		/// 设备重启
		/// </summary>
		/// <param name="deviceId"></param>
		/// <returns>成功返回0</returns>
		public int setDeviceReboot(int deviceId)
		{
			// Request code 25; the native status is returned unchanged.
			StringBuilder xmlMsg = new StringBuilder("<xml><deviceid>" + deviceId.ToString() + "</deviceid></xml>");
			int limit = 0;
			int ret = IpCameraControlService.IPDeviceManage(25, xmlMsg, xmlMsg.Length, null, ref limit, null);
			if (0 == ret)
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "setDeviceReboot", "Reboot device successfully");
			}
			else
			{
				LoggerSetting.WriteLog("CameraInfoService", "root", "setDeviceReboot", "Fail to reboot device");
			}
			return ret;
		}
		/// <summary>
		/// byte*转换成字符串
		/// </summary>
		/// <param name="pointer"></param>
		/// <returns></returns>
		private unsafe string PointToString(byte* pointer, int length)
		{
			// Copies length bytes out of native memory and zeroes every byte after the first zero.
			// For example, bytes 'a','b',0,'c' become 'a','b',0,0, which ArrayToString turns into
			// "ab".
			string str = string.Empty;
			byte[] bytes = new byte[length];
			// Flips once, on the first zero byte, and never resets, so all later bytes are
			// cleared.
			bool isChange = false;
			for (int index = 0; index < length; index++)
			{
				byte chr = pointer[index];
				bytes[index] = chr;
				if (isChange)
				{
					bytes[index] = 0;
				}
				else
				{
					if (chr == 0)
						isChange = true;
				}
			}
			str = ArrayToString(bytes);
			return str;
		}
		//////////内部转换
		private string ArrayToString(byte[] bytes)
		{
			// Decodes UTF-8, turns each remaining NUL into a space and trims, so the zero padding
			// left by PointToString disappears from both ends.
			string str = System.Text.Encoding.UTF8.GetString(bytes).Replace('\0', ' ').Trim();
			return str;
		}

        /// <summary>
        /// 是否可以聚焦
        /// </summary>
        /// <param name="cameraId"></param>
        /// <returns></returns>
        public FocusInfo IsFocus(int cameraId)
        {
            // Returns null when request code 28 fails or the reply root has no children. Parsing
            // here is outside any try, so malformed reply text throws XmlException to the caller.
            FocusInfo focusInfo = null;
            StringBuilder sb = new StringBuilder(1024);
            StringBuilder xmlMsg = new StringBuilder("<xml><deviceid>" + cameraId + "</deviceid></xml>");
            // sb's 1024-character capacity is passed as the size limit for the reply.
            int limit = sb.Capacity;
            int ret = IpCameraControlService.IPDeviceManage(28, xmlMsg, xmlMsg.Length, sb, ref limit, null);
            
            if (0 == ret)
            {
                string xml = sb.ToString();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xml.Trim());
                XmlNode root = xmlDoc.SelectSingleNode("xml");
                if (root != null)
                {
                    XmlNodeList nodelist = root.ChildNodes; 
                    // A new FocusInfo is created for each child, so the last child decides the
                    // result.
                    for (int i = 0; i < nodelist.Count; i++)
                    {
                        string focus = nodelist[i].InnerText;
                        focusInfo = new FocusInfo();
                        // Only the exact upper-case "YES" sets Focos to "YES"; "yes", "Y" or any
                        // other text gives "NO".
                        if (focus.Equals("YES"))
                        {
                            focusInfo.Focos = "YES";
                        }
                        else
                        {
                            focusInfo.Focos = "NO";
                        }

                    }

                }
            }
            return focusInfo;
        }
	}
}
