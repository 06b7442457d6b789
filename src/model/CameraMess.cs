/*
 * Holds one camera's full record: ids, network settings, login, firmware and identity strings, and
 * two port numbers. Each property reads and writes its own private field with no validation.
 * CustomSettingForm reads Ip, Dhcp, NetMask, GateWay and Dns from the net-info query and Dns2 from
 * the selected-device query to prefill a ConfigSetMess.
 */
namespace SearchTool.model
{
    public class CameraMess
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _deviceId;
        public int DeviceId
        {
            get { return _deviceId; }
            set { _deviceId = value; }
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

        /// <summary>
        /// Dhcp is a string here; CustomSettingForm treats exactly "Yes" as enabled and any other
        /// value, null included, as disabled when it maps it to "1" or "0".
        /// </summary>
        private string _dhcp;
        public string Dhcp
        {
            get { return _dhcp; }
            set { _dhcp = value; }
        }

        private string _netMask;
        public string NetMask
        {
            get { return _netMask; }
            set { _netMask = value; }
        }

        private string _dns;
        public string Dns
        {
            get { return _dns; }
            set { _dns = value; }
        }

        /// <summary>
        /// Dns2 is the only source of the second DNS for CustomSettingForm, which copies it on
        /// unchanged because its edit fields never show it.
        /// </summary>
        private string _dns2;
        public string Dns2
        {
            get { return _dns2; }
            set { _dns2 = value; }
        }

        private string _gateWay;
        public string GateWay
        {
            get { return _gateWay; }
            set { _gateWay = value; }
        }

        /// <summary>
        /// User and Pwd store the login as given, with no trimming or checks.
        /// </summary>
        private string _user;
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }

        private string _pwd;
        public string Pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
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

        private string _mac;
        public string Mac
        {
            get { return _mac; }
            set { _mac = value; }
        }

        private string _hostName;
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        private string _version;
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        private string _types;
        public string Types
        {
            get { return _types; }
            set { _types = value; }
        }

        /// <summary>
        /// Ports are ints that stay 0 until set, and no range check keeps them within 0–65535.
        /// </summary>
        private int _httpPort;
        public int HttpPort
        {
            get { return _httpPort; }
            set { _httpPort = value; }
        }

        private int _streamPort;
        public int StreamPort
        {
            get { return _streamPort; }
            set { _streamPort = value; }
        }
    }
}
