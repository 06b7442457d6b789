using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class CustomSettingForm : Form
    {
        public CustomSettingForm(string cameraIds)
        {
        }
    }
}
