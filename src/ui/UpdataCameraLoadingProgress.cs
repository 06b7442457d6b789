using System.Windows.Forms;
namespace SearchTool.ui
{
    /// <summary>
    /// Wait window shown while the firmware package is unpacked and the cameras are read;
    /// InformationProcess hides it through VisibalForm when it takes over.
    /// </summary>
    public partial class UpdataCameraLoadingProgress : Form
    {
        public UpdataCameraLoadingProgress()
        {
            InitializeComponent();
        }

        public void VisibalForm()
        {
            this.Visible = false;
        }
    }
}
