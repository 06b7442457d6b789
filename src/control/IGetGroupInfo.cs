using System.Collections.Generic;
using SearchTool.model;

namespace SearchTool.control
{
  //*************************************************
  //  描述:摄像机分组信息管理纪接口
  //*************************************************
  interface IGetGroupInfo
  {
    /// <summary>
    /// 获取主分组列表
    /// </summary>
    /// <returns></returns>
    IList<GroupMess> getMainGroupList ();

    /// <summary>
    /// 获取所有组列表
    /// </summary>
    /// <returns></returns>
    IList<GroupMess> getAllGroupList ();

    /// <summary>
    /// 获取所有子组列表
    /// </summary>
    /// <returns></returns>
    IList<GroupMess> getAllSubGroupInfoList ();

    /// <summary>
    /// 获取所有分组Default 和Other
    /// </summary>
    /// <returns></returns>
    IList<GroupMess> getAllGroupByOther ();

    /// <summary>
    /// 获取默认组分组Default
    /// </summary>
    /// <returns></returns>
    IList<GroupMess> getAllGroupByDefault ();

    /// <summary>
    /// 添加摄像机组
    /// </summary>
    /// <param name="groupName">组名</param>
    /// <returns></returns>
    int addGroup ( string groupName );

    /// <summary>
    /// 修改摄像机组
    /// </summary>
    /// <param name="groupId">组标识</param>
    /// <param name="groupName">组名</param>
    /// <returns></returns>
    int modGroup ( int groupId , string groupName );

    /// <summary>
    /// 删除摄像机组
    /// </summary>
    /// <param name="groupId">组标识</param>
    /// <returns></returns>
    int delGroup ( int groupId );




  }
}
