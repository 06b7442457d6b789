/*
 * Bundles a camera id with an integer Ret, login strings and two port numbers, each a plain
 * property over its own field with no checks.
 */
namespace SearchTool.model
{
    public class CheckCameraLogged
    {
        private int _cameraid;
        public int Cameraid
        {
            get { return _cameraid; }
            set { _cameraid = value; }
        }

        /// <summary>
        /// Ret is a bare int; nothing here fixes which values it may take or what they mean.
        /// </summary>
        private int _ret;
        public int Ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        private string _username;
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private int _httpport;
        public int Httpport
        {
            get { return _httpport; }
            set { _httpport = value; }
        }

        private int _streamport;
        public int Streamport
        {
            get { return _streamport; }
            set { _streamport = value; }
        }
    }
}
