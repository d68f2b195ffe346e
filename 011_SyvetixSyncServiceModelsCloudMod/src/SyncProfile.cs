/*
 * A sync profile request that also stores its configuration as serialized bytes. SetConfiguration
 * serializes a SyncConfigurationBase into ConfigBytes and records the configuration's runtime type
 * name, package name and source company. LoadConfigurationFromStoredBytes turns the stored bytes
 * back into a configuration, and the two byte methods set or read the raw bytes directly. The
 * reply returns one profile or an error message, and SyncProfiles asks for a list with an optional
 * workspace ID.
 */
using System;
using System.Collections.Generic;
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The attribute lets .NET formatters that require it serialize profiles.
    /// </summary>
    [Serializable]
    public class SyncProfile : IReturn<SyncProfileResponse>
    {
        public int ProfileID { get; set; }
        public string DisplayName { get; set; }

        public int? WorkspaceID { get; set; }

        public byte[] ConfigBytes { get; set; } // used for data transfer.
        public DateTime CreateTimeUTC { get; set; }
        public string WorkspaceCompanyID { get; set; }
        public string WorkspaceCompanyName { get; set; }
        public string WorkspaceEIN { get; set; }
        public string SourceCompanyID { get; set; }
        public string SyncConfigurationType { get; set; }
        public string SyncConfigurationFriendlyName { get; set; }
        public string OriginatingMachineName { get; set; }
        public CompanyInfo CompanyInfoToSave { get; set; }
        public SyncSchedule ScheduleInfoToSave { get; set; }
        public int AuthenticatedContactID { get; set; }


        // component-level allows us to check things that the web-service can't.
        public void SetConfiguration(SyncConfigurationBase config)
        {
            // Serializes first, so if serialization throws, none of the following fields change.
            ConfigBytes = SyncConfigurationBase.GetSerializedBytes(config);
            // Stores the full name of the runtime type, which can be a subclass rather than
            // SyncConfigurationBase itself, beside the bytes.
            SyncConfigurationType = config.GetType().FullName;
            SyncConfigurationFriendlyName = config.PackageName;
            // Keeps the existing SourceCompanyID when the configuration's value is null, so a
            // config without one does not erase it; an empty string still overwrites it.
            SourceCompanyID = config.SourceCompanyID ?? SourceCompanyID;
        }

        public void SetConfigurationBytes(byte[] configBytes)
        {
            // Replaces only the bytes; SyncConfigurationType and the friendly name keep whatever
            // they held, so they can disagree with the new bytes.
            ConfigBytes = configBytes;
        }

        public SyncConfigurationBase LoadConfigurationFromStoredBytes()
        {
            // Reads whatever ConfigBytes holds now, whether it was set by SetConfiguration,
            // SetConfigurationBytes or the property setter.
            return SyncConfigurationBase.FromBytes(ConfigBytes);
        }

        public byte[] GetConfigurationBytes()
        {
            return ConfigBytes;
        }

        public override string ToString()
        {
            // Returns DisplayName as it is, so a null name gives a null string.
            return this.DisplayName;
        }
    }

    public class SyncProfileResponse
    {
        public SyncProfile Profile { get; set; }
        public string ErrorMessage { get; set; }
    }


    public class SyncProfiles : IReturn<SyncProfilesResponse>
    {
        public int? WorkspaceID { get; set; }
    }

    public class SyncProfilesResponse
    {
        public List<SyncProfile> Profiles { get; set; }
    }
}
