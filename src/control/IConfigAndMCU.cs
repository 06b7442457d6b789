using SearchTool.model;
using SearchTool.ui ;

namespace SearchTool.control
{
//*************************************************
//  描述:摄像机更新管理控制器纪接口
//*************************************************
interface IConfigAndMCU
{
    /// <summary>  
    /// 下载配置文件
    /// </summary>
    /// <param name="cameraId">摄像机id</param>
    /// <param name="fileName">文件名称</param>
    /// <returns></returns>
    int downloadConfigFile ( int cameraId , string fileName );

    /// <summary>
    /// 更新摄像机配置文件
    /// </summary>
    /// <param name="fileName">文件名称</param>
    /// <param name="deviceId">设备id</param>
    /// <returns></returns>
    int updateConfigFile ( string fileName , string deviceId );

    /// <summary>
    /// 中断摄像机更新控制器
    /// </summary>
    /// <returns></returns>
    int UpdateCancel ();

    /// <summary>
    /// 更新摄像机控制器
    /// </summary>
    /// <param name="cameraId">摄像机ID</param>
    /// <param name="MCUName">控制器名称</param>
    /// <param name="progress">摄像机控制器</param>
    /// <param name="updateMCUForm"></param>
    void UpdateMCUs ( string cameraId , string MCUName , UpdateMCUProCessForm progress , UpdataMCUForm updateMCUForm );    

    /// <summary>
    /// 更新摄像机控制器
    /// </summary>
    /// <param name="deviceId">摄像机id</param>
    /// <param name="mcuName">控制器名称</param>
    /// <returns></returns>
    string UpdateMUC ( string deviceId , string mcuName );

    /// <summary>
    /// 设置摄像机控制器版本
    /// </summary>
    /// <param name="deviceId">摄像机id</param>
    /// <returns></returns>
    string SetMUC ( int deviceId );

    /// <summary>
    /// 获取控制器更新状态
    /// </summary>
    /// <returns></returns>
    int GetMUC ();

    /// <summary>
    /// 获取控制器更新文件路径
    /// </summary>
    /// <returns></returns>
    string GetMUCDownPath ();
}
}
