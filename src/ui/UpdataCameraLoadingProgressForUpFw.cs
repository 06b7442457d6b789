using System.Windows.Forms;
namespace SearchTool.ui
{
    public partial class UpdataCameraLoadingProgressForUpFw : Form
    {
    }
}
