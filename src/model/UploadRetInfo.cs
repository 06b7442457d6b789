/*
 * Carries one camera's details together with a result code as plain properties. Each property
 * reads and writes its own private field with no checks, so any value, including null strings, is
 * stored exactly as given. Nothing in the class sets Ret or Setting itself; they hold whatever the
 * caller assigns.
 */
namespace SearchTool.model
{
    /// <summary>
    /// UploadRetInfo
    /// </summary>
    public class UploadRetInfo
    {
        /// <summary>
        /// Each field starts at 0 or null until its property is assigned.
        /// </summary>
        private int _cameraid;
        private string _cameraip;
        private int _cameraport;
        private string _model;
        private string _cameraversion;
        private string _user;
        private string _password;
        private int _setting;
        private int _ret;

        /// <summary>
        /// Cameraid
        /// </summary>
        public int Cameraid
        {
            get { return _cameraid; }
            set { _cameraid = value; }
        }
        /// <summary>
        /// CameraIp
        /// </summary>
        public string Cameraip
        {
            get { return _cameraip; }
            set { _cameraip = value; }
        }

        /// <summary>
        /// Any int is accepted with no range check, so 0 or a negative port is stored as given.
        /// </summary>
        public int Cameraport
        {
            get { return _cameraport; }
            set { _cameraport = value; }
        }

        /// <summary>
        /// Model
        /// </summary>
        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Cameraversion
        /// </summary>
        public string Cameraversion
        {
            get { return _cameraversion; }
            set { _cameraversion = value; }
        }

        /// <summary>
        /// User
        /// </summary>
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Password
        /// </summary>
        public string Password
        {
            // The password is kept as an ordinary string field and returned exactly as it was set.
            get { return _password; }
            set { _password = value; }
        }


        /// <summary>
        /// Setting
        /// </summary>
        public int Setting
        {
            get { return _setting; }
            set { _setting = value; }
        }

        /// <summary>
        /// Ret
        /// </summary>
        public int Ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
       
    }
}
