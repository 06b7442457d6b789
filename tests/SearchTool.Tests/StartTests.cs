/*
 * Checks that LoggerSetting.WriteLog appends a line to today's log file under the Log folder at
 * the root of the current drive.
 */
using System.IO;
using SearchTool.common;
using SearchTool.log;
using Xunit;

namespace SearchTool.Tests
{
    public class StartTests
    {
        [Fact]
        public void LogLineLandsInTheDaysFile()
        {
            string root = Path.GetPathRoot(Path.GetFullPath("."));
            // The month is appended without padding, so month 3 gives the year digits followed by
            // 3, and the file is named after the day.
            string file = Path.Combine(root, "Log", System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month, System.DateTime.Now.Day + ".Log");
            LoggerSetting.WriteLog("StartTests", "root", "Log", "a line from the start test");
            Assert.Contains("a line from the start test", File.ReadAllText(file));
        }
    }
}
