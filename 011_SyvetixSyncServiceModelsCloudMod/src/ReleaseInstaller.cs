/*
 * Asks for the installers published under a namespace string; the response returns them as an
 * array.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class ReleaseInstaller : IReturn<ReleaseInstallerResponse>
    {
        //Will return all installers with the specified namespace, or "default" for all of them
        public string Namespace { get; set; }
    }
}
