/*
 * Request that sends one machine's list of settings; the ServiceStack IReturn marker types its
 * reply as CloudSyncSettingsResponse.
 */
using ServiceStack.ServiceHost;
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class CloudSyncSettings : IReturn<CloudSyncSettingsResponse>
    {
        public string MachineName { get; set; }
        public List<CloudSyncSetting> Settings { get; set; }
    }
}
