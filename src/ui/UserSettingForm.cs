using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class UserSettingForm : Form
    {
        public UserSettingForm(int cameraId)
        {
        }

        public string DeviceIp { get; set; }

        public int Result { get; set; }
    }
}
