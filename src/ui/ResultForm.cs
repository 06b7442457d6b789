using System.Collections.Generic;
using System.Windows.Forms;
using SearchTool.model;
namespace SearchTool.ui
{
    public partial class ResultForm : Form
    {
        public ResultForm(List<ConfigSetMess> config, Dictionary<string, string> results, bool modified)
        {
        }
    }
}
