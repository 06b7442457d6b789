/*
 * Holds one camera's row for a firmware-upgrade list: identity, address and ports, login
 * credentials, current and target firmware, a result code, status and message text, and a progress
 * string. It has no logic of its own. The upgrade list form binds a BindingList of these to a
 * grid, where each public property becomes a column found by its name. The form reads Ret, Enable,
 * User, Password, CurrentFirmware, ToFirmware and ICamModel to decide what a row shows and whether
 * it can be ticked.
 */
using System;
namespace SearchTool.model
{
    public class CameraForUpdataInfor
    {
        private int _enable;
        private int _iCamId;
        private int _number;
        private string _iCamIp;
        private string _iCamModel;
        private string _currentFirmware;
        private string _toFirmware;
        private string _file;
        private string _user;
        private string _pwd;
        private int _ret;
        int nRestore;
        private String currentMCUware;
        private string _msg;
        private string _binpath;
        private string status;
        CameraProcess pocess;

        private int _httpport;

        /// <summary>
        /// Passed with StreamPort, the IP and the credentials to the login call the list form makes
        /// on load.
        /// </summary>
        public int HttpPort
        {
            get { return _httpport; }
            set { _httpport = value; }
        }
        private int _streamport;

        public int StreamPort
        {
            get { return _streamport; }
            set { _streamport = value; }
        }

        public CameraProcess Pocess
        {
            get { return pocess; }
            set { pocess = value; }
        }

        public int NRestore
        {
            get { return nRestore; }
            set { nRestore = value; }
        }

        /// <summary>
        /// The list form treats only the value 1 as enabled; together with Ret 103 or 108 it makes
        /// a row upgradable.
        /// </summary>
        public int Enable
        {
            get
            {
                return _enable;
            }

            set
            {
                _enable = value;
            }
        }

        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }

        public int ICamId
        {
            get
            {
                return _iCamId;
            }

            set
            {
                _iCamId = value;
            }
        }

        public string ICamIp
        {
            get
            {
                return _iCamIp;
            }

            set
            {
                _iCamIp = value;
            }
        }

        /// <summary>
        /// Matched by substring against three model strings when the form fills its MCU column.
        /// </summary>
        public string ICamModel
        {
            get
            {
                return _iCamModel;
            }

            set
            {
                _iCamModel = value;
            }
        }

        /// <summary>
        /// The form parses the first three characters as a number, so "2.3.x" gives 2.3. It also
        /// splits the text on dots and compares characters 1 and 2 of the third part against
        /// ToFirmware.
        /// </summary>
        public string CurrentFirmware
        {
            get
            {
                return _currentFirmware;
            }

            set
            {
                _currentFirmware = value;
            }
        }

        public string ToFirmware
        {
            get
            {
                return _toFirmware;
            }

            set
            {
                _toFirmware = value;
            }
        }

        public string File
        {
            get
            {
                return _file;
            }

            set
            {
                _file = value;
            }
        }

        public string User
        {
            get
            {
                return _user;
            }

            set
            {
                _user = value;
            }
        }

        /// <summary>
        /// Has no field of its own: reads and writes go through Pwd into _pwd, so Password and Pwd
        /// always hold the same value. Both are public, so the bound grid gets a column for each,
        /// and the form's default case hides them.
        /// </summary>
        public string Password
        {
            get
            {
                return Pwd;
            }

            set
            {
                Pwd = value;
            }
        }

        /// <summary>
        /// Only 103 and 108 count as upgradable in the form. With 103, Select all first asks
        /// whether to go on with a version lower than or equal to the camera's.
        /// </summary>
        public int Ret
        {
            get
            {
                return _ret;
            }

            set
            {
                _ret = value;
            }
        }

        public string Msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        public string CurrentMCUware
        {
            get { return currentMCUware; }
            set { currentMCUware = value; }
        }


        public string Binpath
        {
            get { return _binpath; }
            set { _binpath = value; }
        }


        public string Pwd
        {
            get
            {
                return _pwd;
            }

            set
            {
                _pwd = value;
            }
        }

        public string Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public string Value
        {
            get
            {
                return value;
            }

            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// A new object reads "0%" until something sets Value.
        /// </summary>
        private string value = "0%";

        public CameraForUpdataInfor()
        {
        }

    }

}
