/*
 * Schema row holding a single division identifier, capped at 15 characters, as a member of a sync
 * collection.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Company;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// Employee division
    /// </summary>
    public class Division : SyncCollectionMember
    {
        /// <summary>
        /// Employee's Division
        /// </summary>
        [SchemaDescription("The employee's division. Use an ID if applicable")]
        [MaxLength(15)]
        public string DivisionID { get; set; }
        /// <summary>
        /// Leaves DivisionID null until it is assigned.
        /// </summary>
        public Division() { }
    }
}
