/*
 * Describes a time-off code keyed by TimeOffCodeID. It has a required description of up to 1000
 * characters and an embedded earnings code.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class TimeOffCode : SyncCollectionMember
    {
        [SchemaDescription("Unique identifier for this time off code")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(50)]
        public string TimeOffCodeID { get; set; }

        [SchemaDescription("Description of this time off code")]
        [RequiredColumn]
        [MaxLength(1000)]
        public string Description { get; set; }

        /// <summary>
        /// EarningCode holds a whole EarningsCode object rather than an ID string, and it is null
        /// until assigned.
        /// </summary>
        [SchemaDescription("The earnings code for this time off code")]
        public EarningsCode EarningCode { get; set; }

    }

}
