/*
 * Holds one sync profile's display and schedule data for the client's profile list. This covers
 * its identifiers, parent company, source and configuration names, the weekly schedule and the
 * next sync time. ToString returns DisplayName, so list controls that render items through
 * ToString show that name.
 */
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A reference to the core information needed to display a list of references to Sync Profiles in a user interface.  The reference 
    /// also includes the parent (managed client) company ID that the profile corresponds to as well as extended reference info.
    /// </summary>
    public class SyncProfileReference
    {
        //The Sync ProfileID
        public int ProfileID { get; set; }

        public string DisplayName { get; set; } 

        public int? WorkspaceID { get; set; }

        public string TheirCompanyID { get; set; } 

        public int ParentCompanyID { get; set; } 

        public string CompanyName { get; set; }

        public string SourceCompanyID { get; set; }

        public string ConfigType { get; set; }

        public string ConfigFriendlyName { get; set; }

        public string OriginatingMachineName { get; set; }

        public string EIN { get; set; }

        /// <summary>
        /// Returns DisplayName unchanged, so a profile without a display name shows as empty text
        /// rather than falling back to another field.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }

        public string ScheduleType { get; set; }

        /// <summary>
        /// The nullable time and day flags, with ScheduleType, follow the same layout as the
        /// schedule request for a profile; a null day counts the same as false there.
        /// </summary>
        public TimeSpan? ScheduledSyncTime { get; set; }
        public bool? ScheduledSunday { get; set; }
        public bool? ScheduledMonday { get; set; }
        public bool? ScheduledTuesday { get; set; }
        public bool? ScheduledWednesday { get; set; }
        public bool? ScheduledThursday { get; set; }
        public bool? ScheduledFriday { get; set; }
        public bool? ScheduledSaturday { get; set; }

        public DateTime? NextSyncTime { get; set; }
    }
}
