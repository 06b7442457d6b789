/*
 * Writes error reports to a daily text file. WriteLog fills a Report with the current time and the
 * caller's fields. Show_Command formats it into labelled lines ending with a separator. Logger
 * appends that block to a Log folder on the system drive, in a folder named after the year and
 * month and a file named after the day.
 */
using System;
using System.Text;
using SearchTool.model;
using System.IO;
using Microsoft.VisualBasic;

namespace SearchTool.log
{
    public class LoggerSetting
    {
        public static void SetLogger(Report obj)
        {
            string msg = Show_Command(obj);
            Logger(msg);
        }

        public static void Logger(string msg)
        {
            // The system folder path is used only to find the system drive; cutting at the first
            // separator leaves the drive part, e.g. "C:" (Mono gives "", the root).
            String drive_path = Environment.GetFolderPath(System.Environment.SpecialFolder.System);
            // Math.Max keeps the length at 0 when no separator exists, so Substring does not
            // throw.
            drive_path = drive_path.Substring(0, Math.Max(0, drive_path.IndexOf(Path.DirectorySeparatorChar)));
            string path = drive_path + Path.DirectorySeparatorChar + "Log";
            // Year and month are joined without padding, so a one-digit month adds one digit after
            // the year and a two-digit month adds two.
            string monthFolder = path + Path.DirectorySeparatorChar + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString();
            string logFile = monthFolder + Path.DirectorySeparatorChar + DateTime.Now.Day.ToString() + ".Log";
            if (!Directory.Exists(logFile))
            {
                Directory.CreateDirectory(monthFolder);
            }
            // OpenOrCreate keeps the existing text, and the seek to the end below makes each write
            // an append; FileShare.None makes a second writer fail while the file is open.
            FileStream fs = new FileStream(logFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
            StreamWriter streamWriter = new StreamWriter(fs, System.Text.Encoding.Default);
            streamWriter.BaseStream.Seek(0, SeekOrigin.End);
            // The line starts with the long date only; the time of day arrives inside msg through
            // CreateTime.
            streamWriter.WriteLine("{0} {1}", DateTime.Now.ToLongDateString(), msg);
            streamWriter.Flush();
            streamWriter.Close();
            fs.Close();
        }

        public static string Show_Command(Report obj)
        {
            StringBuilder strmsg = new StringBuilder();
            string separator = "======================================================";
            // {0} is the newline, so each field starts on its own line and the separator closes
            // the block.
            strmsg.Append(string.Format("{0} DepartmentCs:{1}{0} UserName:{2}{0} DateTime:{3}{0} ErrorClass:{4}{0} State:{5}{0} ErrorCode:{6}{0} ErrorMsg:{7}{0} {8}", System.Environment.NewLine, obj.BelongDepartment, obj.UserName, obj.CreateTime, obj.ErrorClass, obj.State, obj.ErrorCode, obj.ErrorMsg, separator));
            return strmsg.ToString();
        }

        public static void WriteLog(string BelongDePart, string username, string errocode, string errorInfo)
        {
            Report report = new Report();
            string time = System.DateTime.Now.ToLongTimeString();
            report.BelongDepartment = BelongDePart;
            report.CreateTime = time;
            // Every entry gets the same ErrorClass 4 and State 0; callers set only department,
            // user, code and message.
            report.ErrorClass = 4;
            report.UserName = username;
            report.State = 0;
            report.ErrorCode = errocode;
            report.ErrorMsg = errorInfo;
            SetLogger(report);
        }

    }
}
