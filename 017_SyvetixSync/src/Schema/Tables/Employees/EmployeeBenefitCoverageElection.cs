using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Benefits;
namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// An annual instance of an employee's benefits election.
    /// </summary>
    public class EmployeeBenefitCoverageElection : SyncCollectionMember
    {
        /// <summary>
        /// The date with which this election will begin being included in payroll.
        /// </summary>
        [SchemaDescription("The date with which this election will begin being included in payroll.")]
        public DateTime? ElectionStartDate { get; set; }

        /// <summary>
        /// The date after which, this election will no longer be included in payroll.
        /// </summary>
        [SchemaDescription("The date after which, this election will no longer be included in payroll.")]
        public DateTime? ElectionEndDate { get; set; }

        /// <summary>
        /// The time when this benefit was waived by the employee.
        /// </summary>
        [SchemaDescription("The time when this benefit was waived by the employee.")]
        public DateTime? WaivedOrSkippedTimeUTC { get; set; }

        /// <summary>
        /// The employee selected amount for this election. For life ins, this is the coverage amount for the employee.
        /// For other types, it is the amount they wish to contribute or pay.
        /// </summary>
        [SchemaDescription("The employee selected amount for this election. For life ins, this is the coverage amount for the employee. For other types, it is the amount they wish to contribute or pay.")]
        public decimal? EmployeeAmount { get; set; }

        /// <summary>
        /// The status of this election within the accouting package. One of (Active, Inactive, Waived)
        /// </summary>
        [SchemaDescription("The status of this election within the accouting package. One of (Active, Inactive, Waived)")]
        [MaxLength(30)]
        public string Status { get; set; }

        /// <summary>
        /// Indicates whether or not this employee's coverage, etc. is active as per the accounting package.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("If false, treat this election as deleted.")]
        public bool Active { get; set; }

        /// <summary>
        /// The time at which this election was denied.
        /// </summary>
        [SchemaDescription("The time at which this election was denied.")]
        public DateTime? DeniedTimeUTC { get; set; }

        /// <summary>
        /// The name of the user that reviewed this election.
        /// </summary>
        [SchemaDescription("The user name of the administrator who reviewed this election.")]
        [MaxLength(100)]
        public string ReviewedBy { get; set; }

        /// <summary>
        /// The type of election this instance is. One of (Primary, LIFEGUARANTEEOVERAGE).
        /// </summary>
        [RequiredColumn, MaxLength(20)]
        [SchemaDescription("Type type of election. One of (Primary, LIFEGUARANTEEOVERAGE)")]
        public string ElectionType { get; set; }

        /// <summary>
        /// The date after which the election is considered effective.
        /// </summary>
        [SchemaDescription("The date after which the election is considered effective.")]
        public DateTime? WebElectionStartDate { get; set; }

        /// <summary>
        /// The date after which the election is no longer considered effective.
        /// </summary>
        [SchemaDescription("The date after which the election is no longer considered effective.")]
        public DateTime? WebElectionEndDate { get; set; }

        /// <summary>
        /// The time the election was created.
        /// </summary>
        [SchemaDescription("The time the election was created.")]
        public DateTime CreatedTimeUTC { get; set; }

        /// <summary>
        /// The time the election was submitted.
        /// </summary>
        [SchemaDescription("The time the election was submitted.")]
        public DateTime? FinalizedTimeUTC { get; set; }

        /// <summary>
        /// The time the election was approved and ready to become effective upon the effective date.
        /// </summary>
        [SchemaDescription("The time the election was approved and ready to become effective upon the effective date.")]
        public DateTime? ApprovedTimeUTC { get; set; }

        /// <summary>
        /// The name of the administrator who approved this election.
        /// </summary>
        [SchemaDescription("The name of the administrator who approved this election.")]
        [MaxLength(250)]
        public string ApprovedBy { get; set; }

        /// <summary>
        /// The coverage election instance this belongs to.
        /// </summary>
        [SchemaDescription("The coverage this election applies to.")]
        public BenefitCoverage CoverageInfo { get; set; }

        /// <summary>
        /// This singular object is used if this is a life insurance election. If this is populated with a non-null, the <see cref="EmployeeAmount"/>
        /// value will be ignored.
        /// </summary>
        [SchemaDescription("This is used for life insurance elections.")]
        public EmployeeBenefitCoverageElectionCost ElectionCost { get; set; }

        /// <summary>
        /// All dependents this election applies to, if applicable.
        /// </summary>
        [SchemaDescription("Any dependents applicable to this election. Should not include SELF type dependents.")]
        public SyncCollection<EmployeeBenefitCoverageElectionDependent> CoveredDependents { get; set; }

        /// <summary>
        /// Only used for retirement-types. Do not go past a single instance here.
        /// </summary>
        [SchemaDescription("If this is a retirement election, this must contain a single row.")]
        public SyncCollection<EmployeeBenefitCoverageElectionRetirementContibution> RetirementContributions { get; set; }

        public EmployeeBenefitCoverageElection()
        {
        }
    }
}
