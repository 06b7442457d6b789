using System.Collections.Generic;

using SearchTool.model;


namespace SearchTool.control
{
//*************************************************
//  描述:摄像机网络信息管理纪接口
//*************************************************
interface INetInfo
{
    /// <summary>
    /// 获取网络信息列表
    /// </summary>
    /// <returns>网络信息列表</returns>
    IList<NetMess> getAllNetInfoList ();

    /// <summary>
    /// 添加网络信息
    /// </summary>
    /// <returns></returns>
    int addNet ();

    /// <summary>
    /// 修改网络信息
    /// </summary>
    /// <returns></returns>
    int modNet ();

    /// <summary>
    /// 删除网络信息
    /// </summary>
    /// <returns></returns>
    int delNet ();
}
}
