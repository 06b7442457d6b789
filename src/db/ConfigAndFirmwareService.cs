using System;
using System.Collections.Generic;
using SearchTool.control;
using SearchTool.model;
using SearchTool.ui;
using SearchTool.Resources.ui;

namespace SearchTool.db
{
    public class ConfigAndFirmwareService : IConfigAndFirmware
    {
        public int downloadConfigFile(int cameraId, string fileName) { throw new NotImplementedException(); }
        public int updateConfigFile(string fileName, string deviceId) { throw new NotImplementedException(); }
        public int UpdateFirmwareCannel() { throw new NotImplementedException(); }
        public void updateFirmwaresNew(string cameraId, string firmwarUrl, int nRrestore, InformationProcess infomatioinForm) { throw new NotImplementedException(); }
        public int Decompression(string CameraId, string FirwarePath, UpdataCameraLoadingProgress progress) { throw new NotImplementedException(); }
        public IList<CameraForUpdataInfor> GetCameraInfo(string CameraId, int nRrestore, UpdataCameraLoadingProgress progress) { throw new NotImplementedException(); }
        public List<UploadRetInfo> UpLoadCameraInfo(List<CameraForUpdataInfor> listCameraInfo, int nRestore, InformationProcess inforprocess) { throw new NotImplementedException(); }
        public int UpLoadCameraInfo2(List<CameraForUpdataInfor> listCameraInfo, int nRestore, InformationProcess inforprocess) { throw new NotImplementedException(); }
        public int BurningCamera(List<UploadRetInfo> listuploadinfo, InformationProcess inforprocess) { throw new NotImplementedException(); }
        public int ClearALLInfo() { throw new NotImplementedException(); }
        public int CancelDecompression() { throw new NotImplementedException(); }
        public int Releaseresources() { throw new NotImplementedException(); }
        public int UpdateMCUsCannel() { throw new NotImplementedException(); }
        public void updateFirmwares(string cameraId, string firmwareName, int nRestore, UpdataCameraLoadingProgress progress, UpdateFirmwareForm1 updateFirmwareForm) { throw new NotImplementedException(); }
        public void updateFirmwares(string cameraId, string firmwareName, int nRestore, UpdataCameraLoadingProgressForUpFw progress, UpdateFirmwareForm1 updateFirmwareForm) { throw new NotImplementedException(); }
        public void UpdateMCUs(string cameraId, string MCUName, UpdataCameraLoadingProgressForUpFw progress, UpdataMCUForm updateMCUForm) { throw new NotImplementedException(); }
        public string updateFirmware(string deviceId, string firmwareName) { throw new NotImplementedException(); }
        public string setFirmware(int deviceId) { throw new NotImplementedException(); }
        public int getFirmware() { throw new NotImplementedException(); }
        public string getFirmwareDownloadPath() { throw new NotImplementedException(); }
    }
}
