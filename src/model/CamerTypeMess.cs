/*
 * Holds three integer counters, Alldevice, Newdevice and Errorwarning, each a plain property over
 * its own backing field with no checks on the values.
 */
namespace SearchTool.model
{
    public class CamerTypeMess
    {
        private int _alldevice;
        public int Alldevice
        {
            get { return _alldevice; }
            set { _alldevice = value; }
        }

        private int _newdevice;
        public int Newdevice
        {
            get { return _newdevice; }
            set { _newdevice = value; }
        }

        private int _errorwarning;
        public int Errorwarning
        {
            get { return _errorwarning; }
            set { _errorwarning = value; }
        }
    }
}
