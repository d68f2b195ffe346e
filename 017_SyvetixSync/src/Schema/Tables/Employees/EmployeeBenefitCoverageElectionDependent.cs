/*
 * Ties one dependent, given as an EmployeeRelation, to a benefit election. It carries an optional
 * amount, such as a life insurance coverage figure, that stays null when it does not apply.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeBenefitCoverageElectionDependent : SyncCollectionMember
    {
        [SchemaDescription("The dependent for a given election.")]
        public EmployeeRelation Dependent { get; set; }

        [SchemaDescription("If applicable, the amount associated with this dependent for a given election. Ex: Life insurance coverage amount.")]
        public decimal? DependentAmount { get; set; }
    }
}
