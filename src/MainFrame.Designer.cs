namespace SearchTool
{
    partial class MainFrame
    {
        private SearchTool.common.GetVersion gv = new SearchTool.common.GetVersion(false);
        private System.Windows.Forms.CheckBox checkBox1;

        public void ReLoadTableMsgNew()
        {
        }

        private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void deselectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }
    }
}
