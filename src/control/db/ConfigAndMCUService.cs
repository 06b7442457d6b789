using System;
using System.Collections.Generic;
using System.Text;
using SearchTool.control.db;
using SearchTool.db;
using SearchTool.log;
using SearchTool.ui ;


namespace SearchTool.control.db
{
    /// <summary>
    /// Implements IConfigAndMCU. Every member except UpdateMCUs and UpdateCancel throws
    /// NotImplementedException, so callers must not reach them or must catch it.
    /// </summary>
    public class ConfigAndMCUService:IConfigAndMCU
    {
        /// <summary>
        /// The native callbacks stay referenced here until the finish callback has run.
        /// </summary>
        private static UpdateProgressCallBack progressFn;
        private static UpdateFinishCallBack finishFn;
        private static UpdateInfosCallBack infosFn;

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
            return IpCameraControlService.UpdateMCUwareCannel();
        }

        /// <summary>
        /// Sends the MCU file (&lt;xml&gt;&lt;mcu&gt;VERSION&lt;/mcu&gt;&lt;/xml&gt;) to the cameras through the native
        /// UpdateMCUware and returns at once: each camera's percent goes to progress, and at the end
        /// updateMCUForm.UpdateFinish gets the ids of the cameras that failed (comma-joined).
        /// </summary>
        public unsafe void UpdateMCUs(string cameraId, string MCUName, SearchTool.ui.UpdateMCUProCessForm progress, SearchTool.ui.UpdataMCUForm updateMCUForm)
        {
            string FirwarePath = string.Empty;
            // The percent also comes with each camera's details, so the progress call adds nothing.
            progressFn = delegate(int progess, int step, uint* msg) { };
            infosFn = delegate(uint* detail)
            {
                progress.SetProcess((int)detail[0], (int)detail[1]);
                return 0;
            };
            finishFn = delegate(uint* results)
            {
                List<string> failed = new List<string>();
                for (uint i = 0; i < results[0]; i++)
                {
                    if (results[2 + 2 * i] != 0) failed.Add(results[1 + 2 * i].ToString());
                }
                updateMCUForm.UpdateFinish(string.Join(",", failed.ToArray()));
            };
            int result = IpCameraControlService.UpdateMCUware(Encoding.UTF8.GetBytes(cameraId + "\0"), Encoding.UTF8.GetBytes(MCUName + "\0"), progressFn, finishFn, infosFn);
            if (0 != result)
            {
                LoggerSetting.WriteLog("ConfigAndMCUService", "root", "UpdateMCUs", "fail to start the MCU upgrade " + result);
                updateMCUForm.UpdateFinish(cameraId);
            }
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
