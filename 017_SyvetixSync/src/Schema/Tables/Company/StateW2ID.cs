/*
 * Stores a state W-2 account number per state, keyed by a required State code of up to 3
 * characters; the W2ID value itself is optional.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class StateW2ID : SyncCollectionMember
    {
        [SchemaDescription("W-2 State")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(3)]
        public string State { get; set; }

        [SchemaDescription("State W-2 Account Number")]
        [MaxLength(50)]
        public string W2ID { get; set; }
    }

}
