using SearchTool.model;
using System.Collections.Generic;

namespace SearchTool.control
{
  /// <summary>
  /// 摄像机搜索控制接口
  /// </summary>
  interface IGetCameraControl
  {
    /// <summary>
    /// 摄像机搜索
    /// </summary>
    int GetCamerTypeMessage();

    /// <summary>
    /// Returns the camera type list itself, while GetCamerTypeMessage above returns only an int.
    /// </summary>
    IList<CamerTypeMess> GetCamerTypeMessageToSimple();

    /// <summary>
    /// 更新消息
    /// </summary>
    /// <param name="groupId">组标识</param>
    /// <returns>更新成功与否</returns>
    int ReloadCameraMsg(string groupId);

    /// <summary>
    /// 初始化窗口
    /// </summary>
    /// <returns>初始化是否成功</returns>
    int ProgramStart();
   
  }
}
