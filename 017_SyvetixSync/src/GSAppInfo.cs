/*
 * Holds an app's identity, URL, install path and four-part version, and builds a list of these
 * from the cloud's release installers for one namespace.
 */
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceStackUtils.Clients;

namespace Syvetix.Sync
{
    /// <summary>
    /// An app as installed on this machine (from the registry) or as published in the cloud.
    /// </summary>
    public class GSAppInfo
    {
        public string AppID { get; set; }
        public string Namespace { get; set; }
        public string URL { get; set; }
        public string InstallPath { get; set; }
        public long MajorVersion { get; set; }
        public long MinorVersion { get; set; }
        public long BuildVersion { get; set; }
        public long PrivateVersion { get; set; }

        /// <summary>
        /// Opens a cloud client and asks for the ReleaseInstaller list of the namespace, then maps
        /// each installer to an entry taking PublicURL as URL. A null installer list gives an empty
        /// result. InstallPath is never set here, so cloud entries leave it null.
        /// </summary>
        public static List<GSAppInfo> GetCloudAppInfoForNamespace(string ns)
        {
            using (var client = new ServiceClientFactory<CloudServiceClient>().CreateInstance(false))
            {
                var installers = client.Get(new ReleaseInstaller { Namespace = ns }).Installers ?? new Installer[0];
                return installers.Select(i => new GSAppInfo
                {
                    AppID = i.AppID,
                    Namespace = i.Namespace,
                    URL = i.PublicURL,
                    MajorVersion = i.MajorVersion,
                    MinorVersion = i.MinorVersion,
                    BuildVersion = i.BuildVersion,
                    PrivateVersion = i.PrivateVersion
                }).ToList();
            }
        }
    }
}
