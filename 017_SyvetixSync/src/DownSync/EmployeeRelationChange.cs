/*
 * Declares a change row that describes a person related to an employee, with name, identity,
 * address, phone, email and birth details.
 */
using System;
using Dapper;
using Syvetix.Sync.Extensions;
using System.Data.SqlClient;

namespace Syvetix.Sync.DownSync
{
    #region Change Types
    /// <summary>
    /// Not listed in DownSyncChangeFactory.ChangeTableToTypeMapping, so GetChangesFromDictionaries
    /// never creates this type.
    /// </summary>
    public class EmployeeRelationChange : DownSyncChange
    {
        public int SequenceID { get; set; }
        public string RelationshipType { get; set; }
        public string Name { get; set; }
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string County { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string HomePhone { get; set; }
        public string HomePhoneExtension { get; set; }
        public string WorkPhone { get; set; }
        public string WorkPhoneExtension { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleInitial { get; set; }
        public string SSN { get; set; }
        /// <summary>
        /// Nullable, so a row without a birth date leaves it null rather than set to a default
        /// date.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public string Gender { get; set; }
    }
    #endregion
}
