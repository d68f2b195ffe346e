using System;
using System.Collections.Generic;
using System.Linq;

namespace Syvetix.Sync
{
    [Serializable]
    public class ScheduledSync : ScheduledSyncBase
    {
        public override ScheduleType Type
        {
            get { return ScheduleType.Scheduled; }
        }

        public TimeSpan TimeOfDayToSync { get; set; }

        public List<DayOfWeek> DaysToSync { get; set; }

        public override DateTime? GetNextSyncTime(DateTime? lastSyncTime)
        {
            // No days set to sync, so we're off.
            if (this.DaysToSync.Count == 0)
                return null;

            DateTime now = DateTime.Now;
            DateTime today = new DateTime(now.Year, now.Month, now.Day, this.TimeOfDayToSync.Hours, this.TimeOfDayToSync.Minutes, this.TimeOfDayToSync.Seconds);

            // If we sync today already, don't sync again today. Start at tomorrow.
            if (lastSyncTime.HasValue && lastSyncTime.Value.Date == now.Date)
            {
                today = today.AddDays(1);
            }

            // Find a day that we can sync today.
            while (!this.DaysToSync.Contains(today.DayOfWeek))
            {
                today = today.AddDays(1);
            }

            return today;
        }
    }
}
