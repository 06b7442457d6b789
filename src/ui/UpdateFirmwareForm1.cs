using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class UpdateFirmwareForm1 : Form
    {
        public UpdateFirmwareForm1(string cameraIds)
        {
        }
    }
}
