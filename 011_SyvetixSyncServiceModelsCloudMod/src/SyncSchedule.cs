using ServiceStack.ServiceHost;
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// A request for a schedule
    /// </summary>
    [Serializable]
    public class SyncSchedule : IReturn<SyncScheduleResponse>
    {
        /// <summary>
        /// The SyncProfile to either retrieve or update the schedule of.
        /// </summary>
        public int ProfileID { get; set; }

        /// <summary>
        /// The type of schedule (yearly, monthly, weekly, daily)
        /// </summary>
        public string ScheduleType { get; set; }

        /// <summary>
        /// The time of day in which to perform the sync each day that is scheduled.
        /// </summary>
        public TimeSpan? ScheduledSyncTime { get; set; }

        /// <summary>
        /// True if sync occurs on Sunday.  Null or False (both will be ignored) if sync is to be ignored on Sunday.
        /// </summary>
        public bool? ScheduledSunday { get; set; }
        
        /// <summary>
        /// True if sync occurs on Monday.  Null or False (both will be ignored) if sync is to be ignored on Monday.
        /// </summary>
        public bool? ScheduledMonday { get; set; }

        /// <summary>
        /// True if sync occurs on Tuesday.  Null or False (both will be ignored) if sync is to be ignored on Tuesday.
        /// </summary>
        public bool? ScheduledTuesday { get; set; }

        /// <summary>
        /// True if sync occurs on Wednesday.  Null or False (both will be ignored) if sync is to be ignored on Wednesday.
        /// </summary>
        public bool? ScheduledWednesday { get; set; }

        /// <summary>
        /// True if sync occurs on Thursday.  Null or False (both will be ignored) if sync is to be ignored on Thursday.
        /// </summary>
        public bool? ScheduledThursday { get; set; }
        
        /// <summary>
        /// True if sync occurs on Friday.  Null or False (both will be ignored) if sync is to be ignored on Friday.
        /// </summary>
        public bool? ScheduledFriday { get; set; }
        
        /// <summary>
        /// True if sync occurs on Saturday.  Null or False (both will be ignored) if sync is to be ignored on Saturday.
        /// </summary>
        public bool? ScheduledSaturday { get; set; }
    }
}
