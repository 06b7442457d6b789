using System.Collections.Generic;

using SearchTool.model;

namespace SearchTool.control
{
//*************************************************
//  描述:相机用户信息管理接口
//*************************************************
  interface IGetUserInfo
  {
    /// <summary>
    /// 函数名称:CheckUserAllOrSingel
    /// 参数解释:CID,HttpPort,UserName,Password
    /// 功能解释:返回的参数里面有摄像机CID
    /// 异常解释:
    /// </summary>
    /// <returns>List</returns>
    List<CheckCameraLogged> CheckUserAllOrSingel ( string CID , int HttpPort , string UserName , string Password );
    /// <summary>
    /// Returns the reply text only when the native call returns nonzero. A return of 0 gives an
    /// empty string, and malformed reply XML throws to the caller.
    /// </summary>
    string IsLogoin(int CID);

    /// <summary>
    /// 获取所有相机用户信息列表
    /// </summary>
    /// <returns></returns>
    IList<UserMember> GetUserInfoFromList ();

    /// <summary>
    /// 设置相机用户密码
    /// </summary>
    /// <param name="deviceId">摄像机ID</param>
    /// <param name="username">用户名</param>
    /// <param name="password">密码</param>
    /// <param name="httpPort">http端口号</param>
    /// <param name="streamPort">流媒体端口号</param>
    /// <param name="check">跨网段选项控制标志</param>
    /// <returns></returns>
    int SetUserPassword ( int deviceId , string deviceIp , string username , string password , int httpPort , int streamPort , string check , bool checkConnectstream );
    /// <summary>
    /// 设置相机用户密码
    /// </summary>
    /// <param name="deviceId">摄像机ID</param>
    /// <param name="username">用户名</param>
    /// <param name="password">密码</param>
    /// <param name="httpPort">http端口号</param>
    /// <param name="streamPort">流媒体端口号</param>
    /// <param name="check">跨网段选项控制标志</param>
    /// <returns></returns>
    int SetUserPassword ( int deviceId , string deviceIp , string username , string password , int httpPort , int streamPort , string check ,int CID);

    /// <summary>
    /// Returns the text of the reply's first element, or an empty string when the native call fails
    /// or the reply cannot be parsed.
    /// </summary>
    string getUserConfigWeb ( int deviceId );

    /// <summary>
    /// 获取摄像机型号
    /// </summary>
    /// <param name="deviceId">摄像机ID</param>
    /// <returns></returns>
    string   GetModel ( int deviceId );
  }
}
