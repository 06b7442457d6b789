// Stand-in for the outside resource manager that Properties/Resources.Designer.cs names: it
// looks up the program's embedded resources by name, as a plain ResourceManager does.
using System.Reflection;
using System.Resources;

namespace Veltario.NVR.Common.Utility
{
    public class CustomerResourceManager : ResourceManager
    {
        public CustomerResourceManager(string baseName, Assembly assembly)
            : base(baseName, assembly)
        {
        }
    }
}
