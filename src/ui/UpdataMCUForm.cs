using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class UpdataMCUForm : Form
    {
        public UpdataMCUForm(string cameraIds)
        {
        }
    }
}
