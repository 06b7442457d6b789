using System.Windows.Forms;
using SearchTool.control;
using System.Security;
using SearchTool.common;
using SearchTool.log;
using SearchTool.db;
using SearchTool.model;
using System.Timers;
namespace SearchTool.ui
{
    public partial class UpdateConfigLoading : Form
    {
    }
}
