/*
 * Returns installers as an array. Each one names its namespace, app ID and public URL, and carries
 * a version split into four long parts: major, minor, build and private.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class ReleaseInstallerResponse
    {
        public Installer[] Installers { get; set; }
    }

    public class Installer
    {
        public string Namespace { get; set; }
        public string AppID { get; set; }
        public long MajorVersion { get; set; }
        public long MinorVersion { get; set; }
        public long BuildVersion { get; set; }
        public long PrivateVersion { get; set; }
        public string PublicURL { get; set; }
    }    
}
