/*
 * Holds one camera's network settings keyed by CamraId, each a plain property over its own field.
 */
namespace SearchTool.model
{
    public class NetMess
    {
        private int _camraId;
        public int CamraId
        {
            get { return _camraId; }
            set { _camraId = value; }
        }

        /// <summary>
        /// Dhcp is an int here, unlike the string Dhcp of CameraMess and ConfigSetMess, so values
        /// need converting when copied between them.
        /// </summary>
        private int _dhcp;
        public int Dhcp
        {
            get { return _dhcp; }
            set { _dhcp = value; }
        }

        private string _dns;
        public string Dns
        {
            get { return _dns; }
            set { _dns = value; }
        }

        private string _gateWay;
        public string GateWay
        {
            get { return _gateWay; }
            set { _gateWay = value; }
        }

        private string _ip;
        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        private string _netMask;
        public string NetMask
        {
            get { return _netMask; }
            set { _netMask = value; }
        }
    }
}
