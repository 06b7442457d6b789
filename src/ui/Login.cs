using System.Collections.Generic;
using System.Windows.Forms;
using SearchTool.model;
using SearchTool.Resources.ui;
namespace SearchTool.ui
{
    public partial class Login : Form
    {
        public Login(List<CameraForUpdataInfor> cameras, InformationProcess process)
        {
        }

        public Login(int cameraId, string ip, int httpPort, int streamPort, string user, string password, InformationProcess process)
        {
        }
    }
}
