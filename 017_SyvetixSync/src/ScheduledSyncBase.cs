/*
 * Base for sync schedules; subclasses report their ScheduleType and compute a nullable next sync
 * time from the last one.
 */
using System;

namespace Syvetix.Sync
{
    [Serializable]
    public abstract class ScheduledSyncBase
    {
        public enum ScheduleType
        {
            Automatic,
            Scheduled
        };

        public abstract ScheduleType Type { get; }

        public abstract DateTime? GetNextSyncTime(DateTime? lastSyncTime);
    }
}
