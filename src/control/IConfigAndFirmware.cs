using System.Collections.Generic;
using SearchTool.model;
using SearchTool.ui;
using SearchTool.Resources.ui;

namespace SearchTool.control
{
  //*************************************************
  //  描述:摄像机配置文件和固件升级服务纪接口
  //*************************************************
  interface IConfigAndFirmware
  {
    /// <summary>  
    /// 下载配置文件
    /// </summary>
    /// <param name="cameraId">摄像机id</param>
    /// <param name="fileName">文件名称</param>
    /// <returns></returns>
    int downloadConfigFile(int cameraId, string fileName);

    /// <summary>
    /// 更新摄像机配置文件
    /// </summary>
    /// <param name="fileName">文件名称</param>
    /// <param name="deviceId">设备id</param>
    /// <returns></returns>
    int updateConfigFile(string fileName, string deviceId);
    /// <summary>
    /// 更新固件中断
    /// </summary>
    /// <returns></returns>
    int UpdateFirmwareCannel();

    /// <summary>
    /// 更新固件,这是新的固件升级函数 这是第二个界面更新固件的函数
    /// </summary>
    /// <param name="cameraId">摄像机ID列表，这是选中的摄像机的ID字符</param>
    /// <param name="firmwarUrl">固件包的路径</param>
    /// <param name="nRrestore">是否恢复</param>
    /// <param name="infomatioinForm">表示进度条的窗口</param>
    void updateFirmwaresNew(string cameraId, string firmwarUrl, int nRrestore, InformationProcess infomatioinForm);


    /// <summary>
    ///函数作用： 解压指定的固件包
    /// </summary>
    /// <param name="CameraId">摄像机ID列表，这是选中的摄像机的ID</param>
    /// <param name="FirwarePath">固件包的路径</param>
    /// <param name="progress">进度条显示窗口</param>
    /// <returns>返回int 0 表示成功</returns>
    int Decompression(string CameraId, string FirwarePath, UpdataCameraLoadingProgress progress);

    /// <summary>
    /// 此函数作用是从摄像机中获取摄像机的详细信息，如该摄像机是否是出厂版，是否支持变倍等等
    /// </summary>
    /// <param name="CameraId">
    /// 摄像机ID,如果是多个摄像机的话：前面的格式是如10.168.0.23：5@10.168.0.23：5@10.168.0.23：5@这种格式
    /// </param>
    /// <param name="nRrestore">是否恢复处厂设置</param>
    /// <param name="progress">显示进度条对话框对象指针</param>
    /// <returns>返回List<CameraForUpdataInfor>,具体看里面详细信息</returns>
    IList<CameraForUpdataInfor> GetCameraInfo(string CameraId, int nRrestore, UpdataCameraLoadingProgress progress);

    /// <summary>
    /// 作用是将第一次调COMMAND_UPDATE，得到的固件包信息，发送给摄像机，让摄像机
    /// 从服务器下载固件。
    /// </summary>
    /// <param name="listCameraInfo">
    /// 表示得到的固件包信息列表
    /// </param>
    /// <param name="nRestore">
    /// 同上
    /// </param>
    /// <param name="inforprocess">
    /// 同上
    /// </param>
    /// <returns></returns>
    List<UploadRetInfo> UpLoadCameraInfo(List<CameraForUpdataInfor> listCameraInfo, int nRestore, InformationProcess inforprocess);

    /// <summary>
    /// 
    /// 此函数作用是摄像机下载固件
    /// </summary>
    /// <param name="listCameraInfo">
    /// 实际是升级信息
    /// </param>
    /// <param name="nRestore">是否恢复出厂设置</param>
    /// <param name="inforprocess">进度条对话框对象</param>
    /// <returns></returns>
    int UpLoadCameraInfo2(List<CameraForUpdataInfor> listCameraInfo, int nRestore, InformationProcess inforprocess);

    /// <summary>
    /// 烧固件函数，根据上下两步得到的结果，这是烧固件的最后一步。
    /// </summary>
    /// <param name="listuploadinfo">
    /// 表示上传之后固件返回的信息
    /// </param>
    /// <param name="inforprocess">
    /// 进度条对话框指针
    /// </param>
    /// <returns></returns>
    int BurningCamera(List<UploadRetInfo> listuploadinfo, InformationProcess inforprocess);
    /// <summary>
    /// 第一个升级固件对话框点击清除按钮，然后函数会做清除临时的工作路径
    /// </summary>
    /// <returns></returns>
    int ClearALLInfo();
    /// <summary>
    /// 取消解压固件过程
    /// </summary>
    /// <returns></returns>
    int CancelDecompression();
    /// <summary>
    /// 这点已经是升级全部完成了，会得到一个状态，如果是0表示是解压中，
    /// </summary>
    /// <returns></returns>
    int Releaseresources();

    /// <summary>
    /// 中断摄像机更新控制器
    /// </summary>
    /// <returns></returns>
    int UpdateMCUsCannel();
    /// <summary>
    /// 更新固件  参数还增加了进度条指针　和升级固件对话框指针
    /// </summary>
    /// <param name="cameraId"></param>
    /// <param name="firmwareName"></param>
    /// <param name="nRestore"></param>
    /// <param name="progress"></param>
    /// <param name="updateFirmwareForm"></param>
    void updateFirmwares(string cameraId, string firmwareName, int nRestore, UpdataCameraLoadingProgress progress, UpdateFirmwareForm1 updateFirmwareForm);

    /// <summary>
    /// An overload that differs only in the progress window type,
    /// UpdataCameraLoadingProgressForUpFw instead of UpdataCameraLoadingProgress. Implementations
    /// must provide both, and callers pick one by the type of the argument they pass. A null
    /// progress argument would be ambiguous between the two unless it is cast to one of them.
    /// </summary>
    void updateFirmwares(string cameraId, string firmwareName, int nRestore, UpdataCameraLoadingProgressForUpFw progress, UpdateFirmwareForm1 updateFirmwareForm);


    /// <summary>
    /// This UpdateMCUs takes UpdataCameraLoadingProgressForUpFw. IConfigAndMCU.UpdateMCUs has the
    /// same name but takes UpdateMCUProCessForm, so ConfigAndMCUService's method satisfies only
    /// IConfigAndMCU and not this interface. A class implementing both needs two separate methods.
    /// Keep the parameter types apart when changing either signature, or the two methods may stop
    /// being distinct overloads.
    /// </summary>
    void UpdateMCUs(string cameraId, string MCUName, UpdataCameraLoadingProgressForUpFw progress, UpdataMCUForm updateMCUForm);
    /// <summary>
    /// 更新固件
    /// </summary>
    /// <param name="deviceId">摄像机id</param>
    /// <param name="firmwareName">固件名称</param>
    /// <returns></returns>
    string updateFirmware(string deviceId, string firmwareName);
    
    /// <summary>
    /// 设置固件下载路径
    /// </summary>
    /// <param name="deviceId">摄像机id</param>
    /// <returns></returns>
    string setFirmware(int deviceId);

    /// <summary>
    /// 获取固件下载路径
    /// </summary>
    /// <returns></returns>
    int getFirmware();

    /// <summary>
    /// 获取固件下载路径
    /// </summary>
    /// <returns></returns>
    string getFirmwareDownloadPath();
  }
}
