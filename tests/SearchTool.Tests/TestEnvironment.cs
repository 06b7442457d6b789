using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SearchTool.common;
using SearchTool.db;
using Xunit;

namespace SearchTool.Tests
{
    /// <summary>
    /// Starts each test the way the program starts: in the program's folder, with a fresh device
    /// library state, the sample network of the test and the en_US language.
    /// </summary>
    internal static class TestEnvironment
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(TestEnvironment).Assembly.Location);

        public static void Start(string networkXml)
        {
            Directory.SetCurrentDirectory(Folder);
            File.Delete(Path.Combine(Folder, "IPDevices.xml"));
            string network = Path.Combine(Folder, "network.xml");
            File.WriteAllText(network, networkXml);
            Environment.SetEnvironmentVariable("SEARCHTOOL_NETWORK", network);
            new GetVersion(false).getVersion();
            new CamerControlService().ProgramStart();
        }

        /// <summary>
        /// Runs the action while every modal window it opens is handed to answer (for message
        /// boxes: closed with reply); returns the texts of the message boxes shown. A window still
        /// open after half a minute is closed and fails the test.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null, DialogResult reply = DialogResult.OK)
        {
            var shown = new List<string>();
            var seen = new HashSet<Form>();
            var stuck = new HashSet<string>();
            DateTime deadline = DateTime.Now.AddSeconds(30);
            using (new System.Threading.Timer(_ =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.IsHandleCreated) continue;
                    if (DateTime.Now > deadline)
                    {
                        lock (stuck) stuck.Add(f.GetType().Name);
                        f.BeginInvoke((MethodInvoker)delegate { f.DialogResult = DialogResult.Cancel; f.Close(); });
                    }
                    if (!seen.Add(f)) continue;
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null) { lock (shown) shown.Add((string)text.GetValue(f)); f.DialogResult = reply; }
                        else if (answer != null) answer(f);
                        else f.Close();
                    });
                }
            }, null, 200, 200))
            {
                action();
            }
            Assert.True(stuck.Count == 0, "Still open after half a minute: " + string.Join(", ", stuck));
            return shown;
        }
    }
}
