/*
 * Reads Version.xml from the working directory for the version string and the UI language, and
 * points CommonSet's shared resource manager at the matching embedded language resources.
 * getVersion applies the stored language at once through setLanguage; SetLanguage only rewrites
 * the file and offers a restart.
 */
using System;
using System.Xml;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using SearchTool.log;

namespace SearchTool.common
{
  class GetVersion
  {
    private ResourceManager _resMan = null;
    /// <summary>
    /// Static, so the value given to the most recent constructor holds for every instance.
    /// </summary>
    public static bool _isnobrand = false;
    public GetVersion(bool IsNoBrand)
    {
      _isnobrand = IsNoBrand;
    }

    public string getVersion()
    {
      string version = "";
      string filePath = "Version.xml";//路径
      try
      {
        XmlDocument doc = new XmlDocument();

        doc.Load(filePath);

        // Children are read by position, not by name: the first is the version and the second is
        // the language. A file with fewer than two children throws, and the catch logs it.
        XmlNode nodes = doc.SelectSingleNode("xml");

        if (nodes != null)
        {
          XmlNodeList nodeList = nodes.ChildNodes;
          version = nodeList[0].InnerText.Trim();
          CommonSet.language = nodeList[1].InnerText.Trim();
          setLanguage(CommonSet.language);
        }

      }
      catch (Exception exc)
      {
        SearchTool.log.LoggerSetting.WriteLog("GetVersion", "root", "getVersion", exc.Message);
      }

      return version;
    }
    public void SetLanguage(string Language)
    {
      string filePath = "Version.xml";//语言

      try
      {
        XmlDocument doc = new XmlDocument();
        doc.Load(filePath);
        XmlNode root = doc.DocumentElement;

        // A root without a language child gives null here, so the assignment throws and the catch
        // logs it.
        XmlNode languageNode = root.SelectSingleNode("language");
        languageNode.InnerText = Language;

        doc.Save(filePath);
        // The new language is only saved here. It takes effect only if the user accepts the
        // restart. Errors are logged.
        if (MessageBox.Show(CommonSet.GetLangageValue("AM_2251").ToString(), CommonSet.GetLangageValue("MessageBoxTitle").ToString(), MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
          Application.Restart();
        }
      }
      catch (Exception ex)
      {
        LoggerSetting.WriteLog("GetVersion", "root", "SetLanguage", ex.Message);
      }
    }
    public void setLanguage(string type)
    {
      // For type "en" the base name is "SearchTool.Resources.Language.en"; ResourceManager loads
      // nothing yet, so a wrong name fails only at the first lookup.
      string languageFileName = "SearchTool.Resources.Language." + type;
      Assembly myAssembly = Assembly.GetExecutingAssembly();
      _resMan = new ResourceManager(languageFileName, myAssembly);
      CommonSet.ResMan = _resMan;
    }

  }
}
