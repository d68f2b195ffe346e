/*
 * Abstract base for binary-serialized sync configurations. Subclasses name a package and create
 * their data adapter, and static helpers turn a configuration into bytes and back. Passworded
 * configurations are encrypted only while they are being serialized and are decrypted after
 * loading. Deserialization resolves types by name, first in this assembly and then in adapter DLLs
 * found beside it. A deserializing hook gives defaults to optional fields that older byte streams
 * lack.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync
{
    /// <remarks>
    /// The definition of this class can be changed in any way. 
    /// However, all new fields MUST be marked as optional: [OptionalField]. 
    /// Fields already marked as optional CANNOT have their optional state changed.
    /// </remarks>
    [Serializable]
    public abstract class SyncConfigurationBase
    {
        public abstract string PackageName { get; }
        public abstract SyncDataAdapterBase GetAdapter();

        public string SourceCompanyID { get; set; }

        public List<EmployeeFilter> Filters { get; set; }

        [OptionalField]
        public bool DownSyncEnabled;

        [OptionalField]
        public List<DownSyncChangeType> ChangeTypesToFilter;

        /// <summary>
        /// Runs before stored field data is read, so these values survive only when the stream
        /// lacks the fields: older configurations load with down sync enabled and an empty filter
        /// list.
        /// </summary>
        [OnDeserializing]
        // ReSharper disable UnusedParameter.Local
        private void SetDownSyncEnabledDefault(StreamingContext sc)
        // ReSharper restore UnusedParameter.Local
        {
            DownSyncEnabled = true;
            ChangeTypesToFilter = new List<DownSyncChangeType>();
        }


        [Serializable]
        public class EmployeeFilter
        {
            public string FieldName { get; set; }
            public List<string> IncludedValues { get; set; }
        }


        /// <summary>
        /// Get all the types that inherit from SyncConfigurationBase in the adapter assemblies beside this assembly.
        /// </summary>
        public static Type[] GetAvailableConfigurationTypes()
        {
            var types = new List<Type>();
            // Adapters are looked for in this assembly's own directory, in files whose names end
            // in SyncDataAdapter.dll.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (path == null) return types.ToArray();
            foreach (var filepath in Directory.GetFiles(path, "*SyncDataAdapter.dll"))
            {
                // A DLL that fails to load or to list its types is skipped, so the remaining files
                // are still scanned.
                try
                {
                    Assembly dll = Assembly.LoadFile(filepath);

                    // Only concrete subclasses are kept, since the list names types that can
                    // actually be instantiated.
                    types.AddRange(
                      dll.GetTypes().Where(t =>
                          t.IsSubclassOf(typeof(SyncConfigurationBase)) &&
                          !t.IsInterface &&
                          !t.IsAbstract));
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            return types.ToArray();
        }

        public static byte[] GetSerializedBytes(SyncConfigurationBase config)
        {
            // The password is encrypted on the live object itself and decrypted again after
            // Serialize, so the caller's instance ends up in its normal state while the bytes hold
            // the encrypted form.
            if (config is IPasswordedConfiguration)
                (config as IPasswordedConfiguration).EncryptPassword();

            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream memory = new MemoryStream())
            {
                formatter.Serialize(memory, config);
                if (config is IPasswordedConfiguration)
                    (config as IPasswordedConfiguration).DecryptPassword();
                return memory.ToArray();
            }

        }

        private sealed class ConfigConverter : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Matches by type name only and ignores assemblyName: this assembly is tried
                // first, then each adapter assembly, which means the directory is rescanned on
                // every lookup that falls through.
                return Assembly.GetAssembly(typeof(SyncConfigurationBase)).GetType(typeName)
                    ?? GetAvailableConfigurationTypes().Select(t => t.Assembly.GetType(typeName)).FirstOrDefault(t => t != null);
            }
        }

        /// <summary>
        /// Create an instance of SyncConfigurationBase from the specified byte array.
        /// </summary>
        public static SyncConfigurationBase FromBytes(byte[] configBytes)
        {
            // Null input gives null instead of an exception.
            if (configBytes == null) return null;
            
            var formatter = new BinaryFormatter();
            formatter.Binder = new ConfigConverter();
            using (var memory = new MemoryStream(configBytes))
            {
                // The cast throws if the stream holds some other type; the ConvertFromHash-free
                // binder above decides which assemblies those type names resolve against.
                SyncConfigurationBase config = (SyncConfigurationBase)formatter.Deserialize(memory);
                if (config is IPasswordedConfiguration)
                    (config as IPasswordedConfiguration).DecryptPassword();
                return config;
            }
        }
    }
}
