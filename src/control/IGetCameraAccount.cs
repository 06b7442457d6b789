using System.Collections.Generic;
using SearchTool.model;

namespace SearchTool.control
{
//*************************************************
//  描述:摄像机账号管理纪接口
//*************************************************
interface IGetCameraAccount
{
    /// <summary> 
    /// 取得对应摄像机账户信息
    /// </summary>
    /// <param name="deviceId">摄像机标识</param>
    /// <returns></returns>
    IList<UserMember> getCameraCount ( int deviceId);

    /// <summary>
    /// 添加摄像机账户 
    /// </summary>
    /// <param name="deviceId">摄像机标识</param>
    /// <param name="username">用户名</param>
    /// <param name="passwd">密码</param>
    /// <returns></returns>
    int addCameraCount ( int deviceId , string username , string passwd );

    /// <summary>
    /// 编辑摄像机账户 
    /// </summary>
    /// <param name="deviceId">摄像机标识</param>
    /// <param name="username">用户名</param>
    /// <param name="passwd">密码</param>
    /// <returns></returns>
    int modifyCameraCount ( int deviceId , string username , string passwd );

    /// <summary>
    /// 删除摄像机账户 
    /// </summary>
    /// <param name="deviceId">摄像机标识</param>
    /// <param name="username">用户名</param>
    /// <returns></returns>
    int delCameraCount ( int deviceId , string username );
}
}
