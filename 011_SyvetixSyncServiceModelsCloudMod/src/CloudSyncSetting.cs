/*
 * A single typed key and value setting, used in lists by the sync settings request and reply.
 */
namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class CloudSyncSetting
    {
        public string DataType { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
