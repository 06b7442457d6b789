namespace SearchTool
{
    #region using
    using System;
    using System.Resources;
    using System.Windows.Forms;

    using AutoFocusTool;
    using SearchTool.control;
    using SearchTool.common;
    using SearchTool.model;
    using SearchTool.log;
    using SearchTool.db;
    #endregion

    public partial class MainFrame : Form
    {
        public static MainFrame frm1 = null;

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Each language menu item only passes a locale key to gv.SetLanguage; the key strings
            // must match what that method accepts, so keep them unchanged.
            gv.SetLanguage("zh_TW");
        }

        /// <summary>
        /// The checkbox mirrors the select-all and deselect-all menu commands, reusing their
        /// handlers so both paths behave the same.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                selectAllToolStripMenuItem_Click(sender, e);
            }
            else
            {
                deselectAllToolStripMenuItem_Click(sender, e);
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            gv.SetLanguage("Russia");
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            gv.SetLanguage("Spanish");
        }
    }
}
