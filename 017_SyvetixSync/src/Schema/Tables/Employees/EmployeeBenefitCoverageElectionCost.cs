/*
 * Holds the cost figures for one benefit coverage election, each paired with an ElectionCostType
 * for the employee side and one for the employer side. The amounts are nullable and may be absent.
 * Both cost types always hold a value and read as Fixed when never set, because Fixed is the
 * enum's zero member.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class EmployeeBenefitCoverageElectionCost : SyncCollectionMember
    {
        [SchemaDescription("TODO")]
        public decimal? EmployeeDeduction { get; set; }

        [SchemaDescription("TODO")]
        public decimal? EmployeeCost { get; set; }

        [SchemaDescription("TODO")]
        public Enums.ElectionCostType EmployeeCostType { get; set; }

        [SchemaDescription("TODO")]
        public decimal? EmployerCost { get; set; }

        [SchemaDescription("TODO")]
        public decimal? EmployerSecondaryCost { get; set; }

        [SchemaDescription("TODO")]
        public Enums.ElectionCostType EmployerCostType { get; set; }

        [SchemaDescription("TODO")]
        public decimal? EmployerTotalCost { get; set; }
    }
}
