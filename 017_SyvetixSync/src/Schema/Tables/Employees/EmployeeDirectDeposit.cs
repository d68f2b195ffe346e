/*
 * Describes one line of an employee's direct deposit setup: bank routing and account strings, how
 * much to deposit, and whether this line takes the remainder.
 */
using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Company;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeDirectDeposit : SyncCollectionMember
    {
        /// <summary>
        /// LineNumber sets processing order, which matters because a remainder line receives
        /// whatever the earlier lines leave.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("A number that describes the order that direct deposits will be processed")]
        public int LineNumber { get; set; }

        /// <summary>
        /// Routing and account numbers are strings, so leading zeros are kept.
        /// </summary>
        [RequiredColumn]
        [MaxLength(12)]
        [SchemaDescription("The nine-digit routing transit number (RTN) identifying the bank for this direct deposit entry")]
        public String RoutingNumber { get; set; }

        [RequiredColumn]
        [MaxLength(25)]
        [SchemaDescription("The destination account number for this direct deposit entry")]
        public String AccountNumber { get; set; }

        /// <summary>
        /// Amount and Percent are both nullable and neither is required, so a line may set either
        /// one; Percent is an int, so only whole percentages fit.
        /// </summary>
        [SchemaDescription("The amount to deposit, if applicable")]
        public decimal? Amount { get; set; }

        [SchemaDescription("The percent of net pay to deposit, if applicable")]
        public int? Percent { get; set; }

        [RequiredColumn]
        [MaxLength(50)]
        [SchemaDescription("The type of bank account (Checking or Savings)")]
        public Enums.DirectDepositAccountType AccountType { get; set; }

        [RequiredColumn]
        [SchemaDescription("If this is true, then all funds not being deposited via preceding entries will be deposited in this account.")]
        public Boolean IsRemainder { get; set; }

        [RequiredColumn]
        [SchemaDescription("Indicates whether this direct deposit entry is active")]
        public Boolean Active { get; set; }

    }
}
