/*
 * Records one observed time-off balance in hours for a single time-off code; the Employee
 * collection of these rows keeps the balance history over time.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeTimeOffBalanceHistory : SyncCollectionMember
    {
        [SchemaDescription("Type of time off for this balance")]
        [RequiredColumn]
        [MaxLength(20)]
        public Company.TimeOffCode TimeOffCode { get; set; }

        /// <summary>
        /// Non-nullable, so a row built without setting this date carries DateTime.MinValue.
        /// </summary>
        [SchemaDescription("Date this balance was observed")]
        [RequiredColumn]
        public DateTime DateObservedUTC { get; set; }

        [SchemaDescription("Curent balance for this employee and this type of time-off, in hours")]
        [RequiredColumn]
        public decimal Balance { get; set; }

        /// <summary>
        /// Nullable, so besides true and false it can leave open whether the balance is active.
        /// </summary>
        [SchemaDescription("Indicates whether this balance is currently active")]
        public Boolean? CurrentlyActive { get; set; }
    }
}
