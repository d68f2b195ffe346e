namespace Syvetix.Sync.Adapters.Xml
{
    /// <summary>
    /// The configuration wizard's view and controller script, embedded from src/WebResources.
    /// </summary>
    internal static class WebResources
    {
        internal static string controller { get { return Read("controller.js"); } }

        internal static string view { get { return Read("view.html"); } }

        private static string Read(string name)
        {
            using (var stream = typeof(WebResources).Assembly.GetManifestResourceStream("WebResources." + name))
            using (var reader = new System.IO.StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
