using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class UserManageForm : Form
    {
        public UserManageForm(int cameraId)
        {
        }
    }
}
