/*
 * Holds one federal W4 as the employee filled it in. Name, address and SSN are the values written
 * on the form, kept apart from the employee record's own fields. It also carries filing status,
 * allowances, extra withholding and the exemption marker. An employee can hold several W4s, told
 * apart by W4Year, CreateDateUtc and Active.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeW4 : SyncCollectionMember
    {
        /// <summary>
        /// Nullable, so a W4 with no known year keeps null rather than 0.
        /// </summary>
        [SchemaDescription("Year for this W4 (e.g. 2012)")]
        public int? W4Year { get; set; }

        [RequiredColumn]
        [MaxLength(15)]
        [SchemaDescription("Employee's first name as it appears on the W4")]
        public String W4FirstName { get; set; }

        /// <summary>
        /// Holds a single initial letter, not the full middle name as in Employee.MiddleName.
        /// </summary>
        [MaxLength(1)]
        [SchemaDescription("Employee's middle initial as it appears on the W4")]
        public String W4MiddleInitial { get; set; }

        [RequiredColumn]
        [MaxLength(21)]
        [SchemaDescription("Employee's last name as it appears on the W4")]
        public String W4LastName { get; set; }

        [RequiredColumn]
        [MaxLength(61)]
        [SchemaDescription("Employee's adress as it appears on the W4")]
        public String W4Address { get; set; }

        [RequiredColumn]
        [MaxLength(35)]
        [SchemaDescription("Employee's city as it appears on the W4")]
        public String W4City { get; set; }

        [RequiredColumn]
        [MaxLength(10)]
        [SchemaDescription("Employee's state as it appears on the W4 (two letter postal abbreviation, e.g. 'FL')")]
        public String W4State { get; set; }

        [RequiredColumn]
        [MaxLength(50)]
        [SchemaDescription("Employee's zip code as it appears on the W4")]
        public String W4ZipCode { get; set; }

        [RequiredColumn]
        [MaxLength(32)]
        [SchemaDescription("Employee's social security number as it appears on the W4")]
        public String W4SocialSecurityNumber { get; set; }

        [RequiredColumn]
        [MaxLength(30)]
        [SchemaDescription("Employee's marital filing status")]
        public Enums.W4FilingStatus W4FilingMaritalStatus { get; set; }

        /// <summary>
        /// Set true when W4LastName differs from Employee.LastName; nothing in this type computes
        /// it, so whoever fills the row has to keep it consistent with the two names.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("True if the last name on the W4 differs from that on the employee record")]
        public Boolean W4LastNameDiffersFromCard { get; set; }

        /// <summary>
        /// A required int, so an unset count reads as 0 allowances.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("Total number of deductions")]
        public int W4Allowances { get; set; }

        [SchemaDescription("Additional amount to be witheld")]
        public decimal? W4AdditionalAmount { get; set; }

        /// <summary>
        /// A string rather than a Boolean: per its description it holds the word EXEMPT or stays
        /// blank, so readers compare the text instead of testing for true.
        /// </summary>
        [MaxLength(10)]
        [SchemaDescription("\"EXEMPT\" if employee meets both conditions on line 7, blank otherwise")]
        public String W4Exemption { get; set; }

        [SchemaDescription("Creation date of this W4")]
        public DateTime? CreateDateUtc { get; set; }

        /// <summary>
        /// One employee's W4s collection can hold several of these; Active marks which are in
        /// force, and nothing here prevents more than one from being active.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("Indicates whether or not this W4 is active")]
        public Boolean Active { get; set; }
    }
}
