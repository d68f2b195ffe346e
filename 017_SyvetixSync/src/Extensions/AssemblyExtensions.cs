using System.IO;
using System.Reflection;

namespace Syvetix.Sync.Extensions
{
    public static class AssemblyExtensions
    {
        /// <summary>
        /// The text of a resource embedded in the assembly, such as a web-enabled configuration's or a tool's
        /// "WebResources.view.html".
        /// </summary>
        public static string ReadEmbeddedText(this Assembly assembly, string name)
        {
            using (var stream = assembly.GetManifestResourceStream(name))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
