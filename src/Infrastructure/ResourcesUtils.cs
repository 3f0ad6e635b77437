using System.IO;
using System.Reflection;

namespace ZenveNo.Infrastructure
{
    /// <summary>
    /// Reads the resources embedded in the wrapper, or in this assembly while no wrapper is set.
    /// </summary>
    public static class ResourcesUtils
    {
        public static Assembly wrapperAssembly;

        public static Stream GetResourceStream(string name)
        {
            Assembly assembly = wrapperAssembly ?? typeof(ResourcesUtils).Assembly;
            return assembly.GetManifestResourceStream(name);
        }
    }
}
