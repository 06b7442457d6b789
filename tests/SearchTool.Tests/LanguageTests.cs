/*
 * Checks the language resources. Every key of en_US must exist in Russia with the same {n}
 * placeholders and line breaks, and getVersion must load the language named in the Version.xml of
 * the current directory. Both tests change static CommonSet state and restore it in finally, so
 * other tests keep their language.
 */
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using SearchTool.common;
using Xunit;

namespace SearchTool.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void RussiaHoldsEveryEnglishKeyWithItsPlaceholders()
        {
            ResourceManager saved = CommonSet.ResMan;
            try
            {
                var english = new ResourceManager("SearchTool.Resources.Language.en_US", typeof(CommonSet).Assembly)
                    .GetResourceSet(CultureInfo.InvariantCulture, true, false);
                new GetVersion(false).setLanguage("Russia");
                foreach (DictionaryEntry e in english)
                {
                    string ru = CommonSet.GetLangageValue((string)e.Key);
                    Assert.True(ru != null, "Russia lacks " + e.Key);
                    // The key is prefixed on both sides, so a failing comparison names it.
                    Assert.Equal(e.Key + " " + Marks((string)e.Value), e.Key + " " + Marks(ru));
                }
            }
            finally { CommonSet.ResMan = saved; }
        }

        [Fact]
        public void StartLoadsTheLanguageThatVersionXmlNames()
        {
            ResourceManager saved = CommonSet.ResMan;
            string language = CommonSet.language, back = Directory.GetCurrentDirectory();
            string dir = Path.Combine(Path.GetTempPath(), "searchtool-lang");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Version.xml"), "<xml><version>1.0.0</version><language>Russia</language></xml>");
            try
            {
                Directory.SetCurrentDirectory(dir);
                Assert.Equal("1.0.0", new GetVersion(false).getVersion());
                Assert.Equal("Файл", CommonSet.GetLangageValue("MF_menuFile"));
            }
            finally { Directory.SetCurrentDirectory(back); CommonSet.ResMan = saved; CommonSet.language = language; }
        }

        static string Marks(string text)
        {
            // Placeholders and newlines are sorted, so their order may differ between languages;
            // for example, "{1} of {0}" gives "{0} {1}".
            return string.Join(" ", Regex.Matches(text, @"\{\d+\}|\n").Cast<Match>().Select(m => m.Value).OrderBy(v => v));
        }
    }
}
