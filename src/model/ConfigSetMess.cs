/*
 * Holds network settings for one camera by id: DHCP flag, IP, gateway, netmask and two DNS
 * servers, as plain properties.
 */
namespace SearchTool.model
{
    public class ConfigSetMess
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// CustomSettingForm stores Dhcp as the string "1" when enabled and "0" otherwise.
        /// </summary>
        private string _dhcp;
        public string Dhcp
        {
            get { return _dhcp; }
            set { _dhcp = value; }
        }

        private string _ip;
        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        private string _gateway;
        public string Gateway
        {
            get { return _gateway; }
            set { _gateway = value; }
        }

        private string _netmask;
        public string Netmask
        {
            get { return _netmask; }
            set { _netmask = value; }
        }

        private string _dns;
        public string Dns
        {
            get { return _dns; }
            set { _dns = value; }
        }

        /// <summary>
        /// DNS2 is never edited by CustomSettingForm, so whatever it held from the device query is
        /// passed on as is, null included.
        /// </summary>
        private string _dNS2;
        public string DNS2
        {
            get { return _dNS2; }
            set { _dNS2 = value; }
        }
    }
}
