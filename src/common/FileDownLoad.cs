/*
 * Downloads the file at a URL and stores a copy under a given directory, logging any exception
 * through LoggerSetting instead of throwing it. The file is first saved under its bare name,
 * relative to the current working directory. It is then read fully into memory and written to the
 * directory path.
 */
using System;
using System.IO;
using System.Net;
using SearchTool.log;

namespace SearchTool.common
{
    class FileDownLoad
    {
        public void Download(String URL, String Dir)
        {
            WebClient client = new WebClient();
            // The name is the text after the last backslash or slash, so "a\b.cfg" and "a/b.cfg"
            // give "b.cfg".
            String strFileName = URL.Substring(URL.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            // Dir is joined without a separator, so it must end with one: "C:\cfg\" and "b.cfg"
            // give "C:\cfg\b.cfg".
            String strFilePath = Dir + strFileName;
            WebRequest request;
            try
            {
                request = WebRequest.Create(URL);
            }
            catch (Exception d)
            {
                LoggerSetting.WriteLog("FileDownLoad", "root", "Download", d.Message);
            }
            try
            {
                client.DownloadFile(URL, strFileName);
                FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                BinaryReader breader = new BinaryReader(fs);
                byte[] bstrFileSource = breader.ReadBytes((int)fs.Length);

                FileStream fDest = new FileStream(strFilePath, FileMode.Create, FileAccess.Write);

                fDest.Write(bstrFileSource, 0, (int)fs.Length);
                fDest.Close();
                fs.Close();
            }
            catch (Exception d)
            {
                LoggerSetting.WriteLog("FileDownLoad", "root", "Download", d.Message);
            }
        }
    }
}
