/*
 * Describes a position with a required ID of up to 10 characters and a required description of up
 * to 31.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class Position : SyncCollectionMember
    {
        /// <summary>
        /// PositionID has no PrimaryKey attribute, unlike the ID properties on the other company
        /// tables.
        /// </summary>
        [SchemaDescription("The unique identifier for this position")]
        [RequiredColumn]
        [MaxLength(10)]
        public string PositionID { get; set; }

        [SchemaDescription("Description of this position")]
        [RequiredColumn]
        [MaxLength(31)]
        public string Description { get; set; }
    }

}
