using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class UpdataCameraLoadingProgress : Form
    {
        public void VisibalForm()
        {
        }
    }
}
