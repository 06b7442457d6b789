/*
 * Signatures for native callbacks that pass raw uint arrays; ConfigAndMCUService reads results[0]
 * as a count followed by pairs of id and status.
 */
using SearchTool.model;
using System.Data.OleDb;
using SearchTool.control;
using SearchTool.ui;
using SearchTool.Properties;
using System.Windows.Forms;
using System.Resources;


namespace SearchTool.db
{
  public unsafe delegate void UpdateFinishCallBack(uint* results);
  public unsafe delegate int UpdateInfosCallBack(uint* detail);
  public unsafe delegate void UpdateProgressCallBack(int progess, int step, uint* msg);
  public unsafe delegate void REQUST_CALLBACK(int iQuest, int process, uint* strQuest);
}
