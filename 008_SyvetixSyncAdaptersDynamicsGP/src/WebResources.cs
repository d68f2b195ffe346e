using Syvetix.Sync.Extensions;

namespace Syvetix.Sync.Adapters.DynamicsGP
{
    /// <summary>
    /// The configuration wizard's view and controller script, embedded from src/WebResources.
    /// </summary>
    internal static class WebResources
    {
        internal static string controller { get { return typeof(WebResources).Assembly.ReadEmbeddedText("WebResources.controller.js"); } }

        internal static string view { get { return typeof(WebResources).Assembly.ReadEmbeddedText("WebResources.view.html"); } }
    }
}
