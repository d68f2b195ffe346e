/*
 * Describes a work location row with a required 15-character LocationID key and a required
 * 50-character display name. These are followed by optional contact, address, phone and fax
 * strings, each with its own declared maximum length.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Company
{
    public class WorkLocation : SyncCollectionMember
    {
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(15)]
        [SchemaDescription("A unique ID for this work location")]
        public string LocationID { get; set; }

        [RequiredColumn]
        [MaxLength(50)]
        [SchemaDescription("A user-friendly name for this location")]
        public string DisplayName { get; set; }

        /// <summary>
        /// MainContact and the three address lines share a 61-character limit.
        /// </summary>
        [MaxLength(61)]
        [SchemaDescription("The name of the main contact at this location")]
        public string MainContact { get; set; }

        [MaxLength(61)]
        [SchemaDescription("Address line 1")]
        public string Address1 { get; set; }

        [MaxLength(61)]
        [SchemaDescription("Address line 2, if applicable")]
        public string Address2 { get; set; }

        [MaxLength(61)]
        [SchemaDescription("Address line 3, if applicable")]
        public string Address3 { get; set; }

        /// <summary>
        /// City, state or province, and postal code have limits of 35, 29 and 11 characters; for
        /// example, a ZIP+4 with its hyphen is 10 characters and fits within 11.
        /// </summary>
        [MaxLength(35)]
        [SchemaDescription("Location city")]
        public string City { get; set; }

        [MaxLength(61)]
        [SchemaDescription("Location county, if applicable")]
        public string County { get; set; }

        [MaxLength(29)]
        [SchemaDescription("Location state or province")]
        public string StateOrProvince { get; set; }

        [MaxLength(11)]
        [SchemaDescription("Location zip or foreign postal code")]
        public string PostalCode { get; set; }

        [MaxLength(61)]
        [SchemaDescription("Location country")]
        public string Country { get; set; }

        /// <summary>
        /// Each phone number and the fax are text capped at 21 characters, so punctuation or
        /// spacing must fit inside that limit along with the digits.
        /// </summary>
        [MaxLength(21)]
        [SchemaDescription("Location phone")]
        public string Phone1 { get; set; }

        [MaxLength(21)]
        [SchemaDescription("Alternate location phone")]
        public string Phone2 { get; set; }

        [MaxLength(21)]
        [SchemaDescription("Alternate location phone 2")]
        public string Phone3 { get; set; }

        [MaxLength(21)]
        [SchemaDescription("Location fax")]
        public string Fax { get; set; }
    }

}
