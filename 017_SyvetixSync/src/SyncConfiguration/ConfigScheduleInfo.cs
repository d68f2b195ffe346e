/*
 * Records a schedule's name and ID, set only by the constructor and exposed read-only;
 * Serializable covers the private fields.
 */
using System;

namespace Syvetix.Sync.SyncConfiguration
{
    [Serializable]
    public class ConfigScheduleInfo
    {
        public Guid ActiveScheduleID { get { return activeScheduleID; } }        
        public string ScheduleName { get { return scheduleName; } }

        private Guid activeScheduleID;
        private string scheduleName;

        /// <summary>
        /// The name comes first here, the reverse of the property order.
        /// </summary>
        public ConfigScheduleInfo(string name, Guid id)
        {
            activeScheduleID = id;
            scheduleName = name;
        }
    }
}
