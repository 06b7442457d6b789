/*
 * Declares static P/Invoke bindings into the native device-management and autofocus libraries and
 * into the ANSI LCMapStringA export of kernel32, plus two enums of command numbers. The class
 * keeps no state, so each caller marshals its own buffers and callbacks for every call.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using SearchTool;
using System.Windows.Forms;
namespace SearchTool.db
{
    class IpCameraControlService
    {
        /// <summary>
        /// Each StringBuilder is marshaled as a writable character buffer sized by its capacity.
        /// iRetBufLen is passed by reference, so the library can write a value back to the caller.
        /// </summary>
        [DllImport("IPDeviceManage.dll", EntryPoint = "IPDeviceManage")]
        public static extern int IPDeviceManage(int fid, StringBuilder strCmd, int iCmdLen, StringBuilder strRet, ref int iRetBufLen, REQUST_CALLBACK rc);
        /// <summary>
        /// Binds the same export as IPDeviceManage but takes a raw byte pointer. Callers must pin
        /// the buffer and compile with unsafe code enabled.
        /// </summary>
        [DllImport("IPDeviceManage.dll", EntryPoint = "IPDeviceManage")]
        public static unsafe extern int IPDeviceManage1(int fid, StringBuilder strCmd, int iCmdLen, Byte* strRetBuff, ref int iRetBufLen, REQUST_CALLBACK rc);
        [DllImport("IPDeviceManage.dll", EntryPoint = "IPDeviceManage2")]
        public static extern int IPDeviceManage2(int fid, StringBuilder strCmd, int iCmdLen, StringBuilder strRet, ref int iRetBufLen, REQUST_CALLBACK rc);
        [DllImport("kernel32.dll", EntryPoint = "LCMapStringA")]
        public static extern int LCMapString(int Locale, int dwMapFlags, byte[] lpSrcStr, int cchSrc, byte[] lpDestStr, int cchDest);
        /// <summary>
        /// If the library calls these delegates after returning, the caller must keep them
        /// referenced so the garbage collector cannot free them.
        /// </summary>
        [DllImport("IPDeviceManage.dll")]
        public static extern int UpdateFirmware(byte[] CamIdList, byte[] firmwarefile, int nRestore, UpdateProgressCallBack progressFn, UpdateFinishCallBack finishFn, UpdateInfosCallBack updateInfosFn);
        [DllImport("IPDeviceManage.dll")]
        public static extern int UpdateMCUware(byte[] CamIdList, byte[] MCUwarefile, UpdateProgressCallBack progressFn, UpdateFinishCallBack finishFn, UpdateInfosCallBack updateInfosFn);
        [DllImport("IPDeviceManage.dll")]
        public static extern int UpdateFirmwareCannel();
        [DllImport("IPDeviceManage.dll")]
        public static extern int UpdateMCUwareCannel();

        /// <summary>
        /// The credentials are passed as raw byte pointers, so the caller supplies and pins the
        /// bytes.
        /// </summary>
        [DllImport("autofocus.dll")]
        public static unsafe extern int connectstream(UInt32 ip, Int32 port, int httpport, Byte* userName, Byte* password);

        /// <summary>
        /// Command numbers of the device library beside the plain ones (1-14, 24, 25, 28, 39).
        /// </summary>
        public enum EUIManageCommand
        {
            COMMAND_WEBVIEW = 17,
            COMMAND_SETEXTERNALRIGHT = 18,
            COMMAND_GETEXTERNALRIGHT = 19,
            COMMAND_CHECKDLGRIGHT = 20,
            COMMAND_GETTYPENAME = 21,
            COMMAND_CHECKSTATUSALL = 22,
            COMMAND_UPDATE = 23
        }

        /// <summary>
        /// Command numbers of the camera account operations.
        /// </summary>
        public enum OpType
        {
            GetAccount = 30,
            AddAccount = 31,
            ModAccount = 32,
            DelAccount = 33
        }
    }
}
