using System.Collections.Generic;
using System.Collections;
using SearchTool.model;
using SearchTool.ui;

namespace SearchTool.control
{
  //*************************************************
  //  描述:摄像机管理信息纪接口
  //*************************************************
  interface IGetCameraInfo
  {
    /// <summary>
    /// GetUserInfoService.SetUserPassword with a CID calls this through CameraInfoService and
    /// compares Focos with "YES", exactly and case-sensitively. Any other value skips the stream
    /// connect and makes that method return -10. A null result would throw there, because that call
    /// sits outside its try block.
    /// </summary>
    FocusInfo IsFocus(int cameraId);
    /// <summary>
    /// 获取所有摄像机列表信息
    /// </summary>
    /// <returns>摄像机列表</returns>
    IList<CameraMess> getAllCameraInfoList();

    /// <summary>
    /// 通过组标识获取摄像机信息
    /// </summary>
    /// <param name="groupId">组标识</param>
    /// <returns>摄像机列表集合</returns>
    IList<CameraListMess> getCameraInfoByGroupId ( int groupId );

    /// <summary>
    /// 添加摄像机设备
    /// </summary>
    /// <param name="ip">摄像机Ip地址</param>
    /// <param name="username">用户名</param>
    /// <param name="password">密码</param>
    /// <returns>添加是否摄像机成功</returns>
    int addCamera ( string ip , string model  , string username , string password  );

    /// <summary>
    /// 删除摄像机
    /// </summary>
    /// <param name="groupId">组标识</param>
    /// <param name="deviceid">摄像机标识</param>
    /// <returns>删除摄像机是否成功</returns>
    int delCamera (int groupId, string deviceid );

    /// <summary>
    /// 修改摄像机
    /// </summary>
    /// <returns>修改摄像机是否成功</returns>
    int modCamera ();

    /// <summary>
    /// 获取摄像机网络信息
    /// </summary>
    /// <param name="id">摄像机标识</param>
    /// <returns></returns>
    IList<CameraMess> getDeviceNetInfo(int id);

    /// <summary>
    /// 单个设置摄像机的地址信息
    /// </summary>
    /// <param name="deviceId">摄像机的ID</param>
    /// <param name="dhcp">是否动态分配</param>
    /// <param name="newip">新地址</param>
    /// <param name="netmask">子网掩码</param>
    /// <param name="dns">DNS</param>
    /// <returns></returns>
    int setDeviceNetInfoBySingleCam(int deviceId, string dhcp, string newip, string netmask, string dns);

    /// <summary>
    /// 将摄像机修改为静态地址
    /// </summary>
    /// <param name="cameraid">摄像机ID</param>
    /// <param name="dhcp">dhcp</param>
    /// <param name="ip">IP地址</param>
    /// <param name="gateway">网关</param>
    /// <param name="netmask">网络掩码</param>
    /// <param name="dns">dns</param>
    /// <param name="dns2">dns2</param>
    /// <returns></returns>
    int setDeviceNetInfoByGroup(int cameraid, string dhcp, string ip, string gateway, string netmask, string dns, string dns2);

    /// <summary>
    /// 获取本机IP或分组ID
    /// </summary>
    /// <returns></returns>
    Hashtable GetCameraIpOrGroup();

    /// <summary>
    /// 摄像机移动或者复制到另外一个组的方法
    /// </summary>
    /// <param name="deviceId">选中摄像机组</param>
    /// <param name="oldGroupId">旧组ID</param>
    /// <param name="newGroupId">新组ID</param>
    /// <returns>移动成功与否</returns>
    int moveDeviceToOtherGroup(string deviceId, int oldGroupId, int newGroupId);


    /// <summary>
    /// Unlike moveDeviceToOtherGroup, this takes no old group id, only the target group and gs.
    /// </summary>
    int copyDeviceToOtherGroup(string deviceId, int newGroupId, GroupSelect2 gs);

    /// <summary>
    /// 获取用户选中摄像机信息
    /// </summary>
    /// <param name="deviceId">摄像机ID</param>
    /// <returns>摄像机静态信息集合</returns>
    IList<CameraMess> getSelectedDeviceMsg(int deviceId, string type);

    /// <summary>
    /// 摄像机加入与离开分组
    /// </summary>
    /// <param name="deviceId">摄像机组名集合</param>
    /// <param name="groupId">目标组</param>
    /// <returns></returns>
    int setDeviceStatus(int clearId, int groupId, string deviceId);

    /// <summary>
    /// 摄像机重启
    /// </summary>
    /// <param name="deviceId">摄像机标识</param>
    /// <returns></returns>
    int setDeviceReboot(int deviceId);
  }


}
