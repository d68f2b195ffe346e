/*
 * Caches one machine's key/value settings from the cloud and converts each value to and from JSON
 * text when it is read or written. The first TryGet or Set calls LoadFromCloud, which replaces the
 * whole cache with the cloud's list for Environment.MachineName. Set changes only the cache until
 * SaveToCloud sends every cached entry back in one Put. Because LoadFromCloud clears the cache
 * first, calling it between Set and SaveToCloud discards those changes. Each client comes from
 * CreateClient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceStackUtils.Clients;

namespace Syvetix.Sync
{
    /// <summary>
    /// Key/value settings kept in the cloud; values travel as JSON text.
    /// </summary>
    public class CloudSettingsStore
    {
        private readonly int? parentCompanyID;
        private readonly Dictionary<string, CloudSyncSetting> settings = new Dictionary<string, CloudSyncSetting>();
        private bool loaded;

        public CloudSettingsStore()
        {
        }

        public CloudSettingsStore(int parentCompanyID)
        {
            this.parentCompanyID = parentCompanyID;
        }

        /// <summary>
        /// Returns default(T) when the key is absent, so a missing int reads as 0 and a missing
        /// string as null. Use TryGet to tell a missing key from a stored value.
        /// </summary>
        public T Get<T>(string key)
        {
            T value = default(T);
            TryGet(key, ref value);
            return value;
        }

        public bool TryGet<T>(string key, ref T value)
        {
            if (!loaded) LoadFromCloud();
            CloudSyncSetting setting;
            if (!settings.TryGetValue(key, out setting)) return false;
            value = JsonConvert.DeserializeObject<T>(setting.Value);
            return true;
        }

        public void Set<T>(string key, T value)
        {
            if (!loaded) LoadFromCloud();
            // Reads ignore the DataType recorded here and deserialize to whatever T the caller
            // passes.
            settings[key] = new CloudSyncSetting { Key = key, DataType = typeof(T).FullName, Value = JsonConvert.SerializeObject(value) };
        }

        public void LoadFromCloud()
        {
            using (var client = CreateClient())
            {
                var response = client.Get(new CloudSyncSettings { MachineName = Environment.MachineName });
                settings.Clear();
                foreach (var setting in response.Settings ?? new List<CloudSyncSetting>())
                {
                    settings[setting.Key] = setting;
                }
            }
            loaded = true;
        }

        public void SaveToCloud()
        {
            using (var client = CreateClient())
            {
                client.Put(new CloudSyncSettings { MachineName = Environment.MachineName, Settings = settings.Values.ToList() });
            }
        }

        private CloudServiceClient CreateClient()
        {
            var client = new ServiceClientFactory<CloudServiceClient>().CreateInstance(false);
            // With a parent company ID, every new client first sends SetParentCompanyID, so the
            // settings request that follows is made with that ID set.
            if (parentCompanyID.HasValue)
            {
                client.Put(new SetParentCompanyID { ParentCompanyID = parentCompanyID.Value });
            }
            return client;
        }
    }
}
