/*
 * Wraps a single string, Focos, in a plain get/set property.
 */
namespace SearchTool.model
{
    public class FocusInfo
    {
        private string _focos;
        public string Focos
        {
            get { return _focos; }
            set { _focos = value; }
        }
    }
}
