/*
 * Describes one address and contact record for an employee, keyed by AddressID. The attributes set
 * the column rules: AddressID is the primary key, AddressID, Address1 and IsVerified are required,
 * and every text column has a maximum length. U.S. addresses use State and ZipCode, while the
 * Foreign fields hold the region and postal code of a non-U.S. address.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class ContactInformation : SyncCollectionMember
    {
        /// <summary>
        /// Per its description, this is unique among the employee's addresses. It is limited to 15
        /// characters.
        /// </summary>
        [SchemaDescription("The unique identifier for this address for the employee")]
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(15)]
        public string AddressID { get; set; }

        [SchemaDescription("First address line")]
        [RequiredColumn]
        [MaxLength(61)]
        public string Address1 { get; set; }

        [SchemaDescription("Second address line")]
        [MaxLength(61)]
        public string Address2 { get; set; }

        [SchemaDescription("Third address line")]
        [MaxLength(61)]
        public string Address3 { get; set; }

        [SchemaDescription("City")]
        [MaxLength(35)]
        public string City { get; set; }

        /// <summary>
        /// Holds only two characters, so a non-U.S. region such as a province goes in ForeignState.
        /// </summary>
        [SchemaDescription("Two letter state abbreviation")]
        [MaxLength(2)]
        public string State { get; set; }

        [SchemaDescription("County")]
        [MaxLength(61)]
        public string County { get; set; }

        [SchemaDescription("Zip Code")]
        [MaxLength(11)]
        public string ZipCode { get; set; }

        [SchemaDescription("Country")]
        [MaxLength(61)]
        public string Country { get; set; }

        [SchemaDescription("Primary phone number")]
        [MaxLength(30)]
        public string Phone1 { get; set; }

        /// <summary>
        /// Each extension allows four characters, while the phone numbers allow 30 and the fax
        /// number 21.
        /// </summary>
        [SchemaDescription("Primary phone number extension")]
        [MaxLength(4)]
        public string Phone1Extension { get; set; }

        [SchemaDescription("Secondary phone number")]
        [MaxLength(30)]
        public string Phone2 { get; set; }

        [SchemaDescription("Secondary phone number extension")]
        [MaxLength(4)]
        public string Phone2Extension { get; set; }

        [SchemaDescription("Tertiary phone number")]
        [MaxLength(30)]
        public string Phone3 { get; set; }

        [SchemaDescription("Tertiary phone number extension")]
        [MaxLength(4)]
        public string Phone3Extension { get; set; }

        [SchemaDescription("Fax number")]
        [MaxLength(21)]
        public string Fax { get; set; }

        [SchemaDescription("Fax number extension")]
        [MaxLength(4)]
        public string FaxExtension { get; set; }

        [SchemaDescription("E-mail address")]
        [MaxLength(201)]
        public string Email { get; set; }

        [SchemaDescription("Indicates that this address lies outside of the U.S.")]
        [MaxLength(70)]
        public string ForeignAddress { get; set; }

        [SchemaDescription("State when address is non-U.S. (e.g. a Canadian province)")]
        [MaxLength(35)]
        public string ForeignState { get; set; }

        [SchemaDescription("Postal code when address is non-U.S. (e.g. a Canadian postal code)")]
        [MaxLength(15)]
        public string ForeignPostalCode { get; set; }

        /// <summary>
        /// As a non-nullable bool, this always has a value and reads false when never set.
        /// </summary>
        [SchemaDescription("Indicates if this address has passed through some address verification service")]
        [RequiredColumn]
        public bool IsVerified { get; set; }
    }
}
