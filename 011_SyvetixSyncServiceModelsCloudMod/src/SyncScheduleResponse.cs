namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response to a schedule request
    /// </summary>
    public class SyncScheduleResponse
    {
        /// <summary>
        /// The requested schedule
        /// </summary>
        public SyncSchedule Schedule { get; set; }
    }
}
