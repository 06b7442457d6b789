/*
 * Carries one camera's row of data: an integer Id and ports plus string address, identity, status
 * and login values. Every property is a plain get/set over its own private field, with no
 * validation, no defaults beyond the language's (0 for ints, null for strings) and no change
 * notification, so callers must fill and check the values themselves.
 */
namespace SearchTool.model
{
    public class CameraListMess
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _ip;
        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _model;
        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        private string _dhcp;
        public string Dhcp
        {
            get { return _dhcp; }
            set { _dhcp = value; }
        }

        private string _mac;
        public string Mac
        {
            get { return _mac; }
            set { _mac = value; }
        }

        private string _firmware;
        public string Firmware
        {
            get { return _firmware; }
            set { _firmware = value; }
        }

        private string _status;
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _netmask;
        public string Netmask
        {
            get { return _netmask; }
            set { _netmask = value; }
        }

        /// <summary>
        /// Httpport and Streamport are ints, not strings like the other address fields, and nothing
        /// limits them to a valid port range.
        /// </summary>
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

        /// <summary>
        /// Username and Password are kept as plain strings and returned exactly as set.
        /// </summary>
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
    }
}
