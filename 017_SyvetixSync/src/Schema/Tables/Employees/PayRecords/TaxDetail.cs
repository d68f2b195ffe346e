/*
 * Holds one tax line of a pay record: the tax code, the period it covers, the tax amount and
 * taxable wages, plus custom text fields and jurisdiction details.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees.PayRecords
{
    public class TaxDetail : SyncCollectionMember
    {
        /// <summary>
        /// Code is a Company.TaxCode object rather than a code string, so the tax's own details
        /// come from that object.
        /// </summary>
        [SchemaDescription("The tax code related to the transaction")]
        [RequiredColumn]
        [MaxLength(20)]
        public Company.TaxCode Code { get; set; }
        

        /// <summary>
        /// StartDate and EndDate are required and non-nullable, so every tax line carries a full
        /// period; nothing here checks that EndDate is not earlier than StartDate.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("The transaction start date")]
        public DateTime StartDate { get; set; }

        [RequiredColumn]
        [SchemaDescription("The transaction end date")]
        public DateTime EndDate { get; set; }

        [SchemaDescription("The transaction amount")]
        [RequiredColumn]
        public decimal TaxAmount { get; set; }

        /// <summary>
        /// PreVoidedAmount is the only nullable amount, so it can be null, while
        /// TaxAmountJustOnTips and TaxableWages read 0 when unset.
        /// </summary>
        [SchemaDescription("TODO;JDOE")]
        public decimal? PreVoidedAmount { get; set; }

        [SchemaDescription("TODO;JDOE")]
        [RequiredColumn]
        public decimal TaxAmountJustOnTips { get; set; }

        [SchemaDescription("TODO;JDOE")]
        [RequiredColumn]
        public decimal TaxableWages { get; set; }

        [MaxLength(30)]
        [SchemaDescription("A custom field for this transaction")]
        public String Custom1 { get; set; }

        [MaxLength(30)]
        [SchemaDescription("A custom field for this transaction")]
        public String Custom2 { get; set; }

        /// <summary>
        /// Optional, so a source without its own row IDs leaves it null.
        /// </summary>
        [SchemaDescription("(optional) An ID number that uniquely identifies this transaction")]
        public int? NativeRowID { get; set; }

        /// <summary>
        /// Jurisdiction and JurisdictionType are strings with no MaxLength attribute, unlike
        /// Custom1 and Custom2.
        /// </summary>
        [SchemaDescription("Entity (State/Fed gov't) that the tax is for")]
        public String Jurisdiction { get; set; }

        [SchemaDescription("Type of entity the tax is for")]
        public String JurisdictionType { get; set; }
    }
}
