/*
 * Reply to a CloudSyncSettings request, carrying a list of settings back.
 */
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class CloudSyncSettingsResponse
    {
        public List<CloudSyncSetting> Settings { get; set; }
    }
}
