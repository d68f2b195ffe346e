/*
 * Holds a single optional ClassID of up to 15 characters; unlike the other company tables, it
 * declares no primary key.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class EmployeeClass : SyncCollectionMember
    {
        [SchemaDescription("The employee's class. Use an ID if applicable")]
        [MaxLength(15)]
        public string ClassID { get; set; }
    }

}
