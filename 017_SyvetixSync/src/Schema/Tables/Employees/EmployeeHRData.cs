using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// Represents a job for a given employee.
    /// </summary>
    public class EmployeeHRData : SyncCollectionMember
    {
        /// <summary>
        /// The seniority date for this employee
        /// </summary>
        [SchemaDescription("Date used in package determination, if desired."), RequiredColumn]
        public DateTime SeniorityDate { get; set; }

        /// <summary>
        /// The default adjustment date for this employment; used in rate progression
        /// </summary>
        [SchemaDescription("???"), RequiredColumn]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// The default adjustment date for job
        /// </summary>
        [SchemaDescription("???")]
        public DateTime? EndDate { get; set; }

        public EmployeeHRData() { }
    }
}
