using System;
using SearchTool.control.db;
using SearchTool.ui ;


namespace SearchTool.control.db
{
    /// <summary>
    /// Implements IConfigAndMCU. Every member except UpdateMCUs throws NotImplementedException, so
    /// callers must not reach them or must catch it. UpdateMCUs returns without calling the device.
    /// </summary>
    public class ConfigAndMCUService:IConfigAndMCU
    {
        #region IConfigAndMCU 成员

        public int downloadConfigFile(int cameraId, string fileName )
        {
            throw new NotImplementedException();
        }

        public int updateConfigFile(string fileName, string deviceId)
        {
            throw new NotImplementedException();
        }

        public int UpdateCancel()
        {
            throw new NotImplementedException();
        }

        public void UpdateMCUs(string cameraId, string MCUName, SearchTool.ui.UpdateMCUProCessForm progress, SearchTool.ui.UpdataMCUForm updateMCUForm)
        {
            string FirwarePath = string.Empty;
        }

        public string UpdateMUC(string deviceId, string mcuName)
        {
            throw new NotImplementedException();
        }

        public string SetMUC(int deviceId)
        {
            throw new NotImplementedException();
        }

        public int GetMUC()
        {
            throw new NotImplementedException();
        }

        public string GetMUCDownPath()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
