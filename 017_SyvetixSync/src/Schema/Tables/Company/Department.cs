/*
 * Describes a department row keyed by a required DepartmentID of up to 50 characters. It also has
 * a required display name and an active flag.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class Department : SyncCollectionMember
    {
        [SchemaDescription("The unique identifier for this department")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(50)]
        public string DepartmentID { get; set; }

        [SchemaDescription("A user-friendly name for this department")]
        [RequiredColumn]
        [MaxLength(50)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Active is a non-nullable bool, so an unset value is false.
        /// </summary>
        [SchemaDescription("Indicates whehter this is an active department")]
        [RequiredColumn]
        public bool Active { get; set; }
    }
}
