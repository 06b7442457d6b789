/*
 * Builds an in-memory DataSet with one table of camera details for a single group, filled from
 * CameraInfoService.getCameraInfoByGroupId. Each camera becomes one row with a running number from
 * 1 and an id padded to two characters when it is a single digit. Callers read the rows by column
 * name, such as "id".
 */
using System;
using System.Data;
using System.Collections.Generic;

using SearchTool.model;
using SearchTool.db;
using SearchTool.control;


namespace SearchTool.common
{
	/// <summary>
	/// This class is GetDataSet.
	/// 公共文件，用于取得数据集。
	/// </summary>
	public class GetDataSet
	{

        public DataSet getDefaultCameraInfoDataSet(int gid)
        {

            // Created before the try, so the caller always gets a DataSet back. If an exception
            // occurs before the table is added, the DataSet holds no table at all; after that, it
            // keeps only the rows added so far.
            DataSet deviceList = new DataSet();
            

            try
            {
                //内存表
                DataTable dt = new DataTable();
                dt.Columns.Add("number", typeof(int));

                dt.Columns.Add("id", typeof(string));
                dt.Columns.Add("ip", typeof(string));
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("model", typeof(string));
                dt.Columns.Add("dhcp", typeof(string));
                dt.Columns.Add("mac", typeof(string));
                dt.Columns.Add("firmware", typeof(string));
                dt.Columns.Add("status", typeof(string));
                dt.Columns.Add("netmask", typeof(string));
                dt.Columns.Add("httpport", typeof(int));
                dt.Columns.Add("streamport", typeof(int));
                dt.Columns.Add("username", typeof(string));
                dt.Columns.Add("password", typeof(string));
                deviceList.Tables.Add(dt);


                //查询修改过的设备信息
                IGetCameraInfo camera = new CameraInfoService();
                // The cast expects the service to return a List<CameraListMess>. Any other type
                // throws and ends in the empty catch.
                List<CameraListMess> list = (List<CameraListMess>)camera.getCameraInfoByGroupId(gid);
                for (int k = 0; k < list.Count; k++)
                {
                    DataRow dr = dt.NewRow();
                    string cameraId = list[k].Id.ToString();
                    // Pads single-digit ids with a leading zero, except 0 itself: id 7 becomes
                    // "07", while 0 and 12 stay as they are.
                    if (cameraId.Length == 1)
                    {
                        
                        if (cameraId != "0")
                        {
                            cameraId = "0" + cameraId;
                        }
                    }
                    // number counts rows from 1 in the order the service returned them,
                    // independent of the camera id.
                    dr["number"] = (k + 1);
                    dr["id"] = cameraId;
                    dr["ip"] = list[k].Ip;
                    dr["name"] = list[k].Name;
                    dr["model"] = list[k].Model;
                    dr["dhcp"] = list[k].Dhcp;
                    dr["mac"] = list[k].Mac;
                    dr["firmware"] = list[k].Firmware;
                    dr["status"] = list[k].Status;
                    dr["netmask"] = list[k].Netmask;
                    dr["httpport"] = list[k].Httpport;
                    dr["streamport"] = list[k].Streamport;
                    dr["username"] = list[k].Username;
                    dr["password"] = list[k].Password;
                    deviceList.Tables[0].Rows.Add(dr);
                }
             

            }
            catch (Exception)
            {
               

            }

            return deviceList;

        }



    }
}
