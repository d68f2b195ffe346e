using System;

namespace Syvetix.Sync
{
    [Serializable]
    public class AutomaticSync : ScheduledSyncBase
    {
        public override ScheduleType Type
        {
            get { return ScheduleType.Automatic; }
        }

        public override DateTime? GetNextSyncTime(DateTime? lastSyncTimeUtc)
        {
            DateTime tomorrow = DateTime.Today.AddDays(1);

            if (lastSyncTimeUtc.HasValue)
            {
                // If it's been 8+ hours since we last synced, try tomorrow.
                if ((DateTime.UtcNow - lastSyncTimeUtc.Value).TotalHours >= 8)
                {
                    return tomorrow;
                }
                else 
                {
                    // Otherwise, wait a day then try again.
                    return tomorrow.AddDays(1);
                }
            }

            return tomorrow;
        }
    }
}
