/*
 * Holds a FUTA rate and a wage limit for each quarter, keyed by QuarterEnd.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class FUTAMetaData : SyncCollectionMember
    {
        [SchemaDescription("TODO;JDOE")]
        [PrimaryKey]
        [RequiredColumn]
        public DateTime QuarterEnd { get; set; }

        /// <summary>
        /// Both values are non-nullable decimals marked required, so an unset value reads as 0.
        /// </summary>
        [SchemaDescription("TODO;JDOE")]
        [RequiredColumn]
        public decimal FutaRate { get; set; }

        [SchemaDescription("TODO;JDOE")]
        [RequiredColumn]
        public decimal WageLimit { get; set; }
    }
}
