/*
 * Defines the top-level set that gathers every synchronized collection: benefit setup, company tax
 * filings and tax mappings, organizational structure, employees, evaluation setup, payroll codes,
 * unemployment data, time off codes and work locations. Each collection is a SyncCollection of one
 * schema table type and carries a SchemaDescription of its contents. The set derives from
 * SyncCollectionMember, and besides the collections it keeps a private step counter that callers
 * raise through AddProgress.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Evals;

namespace Syvetix.Sync.Schema
{
    /// <summary>
    /// None of the collection properties is initialized here, so each one is null until something
    /// assigns it.
    /// </summary>
    public class SyncDataSet : SyncCollectionMember
    {
        [SchemaDescription("This collection holds all HR benefit provider setup information.")]
        public SyncCollection<BenefitProvider> Providers { get; set; }

        [SchemaDescription("This collection holds all HR benefit setup information.")]
        public SyncCollection<Benefit> Benefits { get; set; }

        [SchemaDescription("This collection holds all employer US annual federal unemployment information necessary to complete the 940.")]
        public SyncCollection<Company940> Company940s { get; set; }

        [SchemaDescription("This collection holds all employer US quarterly federal tax information.")]
        public SyncCollection<Company941> Company941s { get; set; }

        [SchemaDescription("This collection holds all department information.")]
        public SyncCollection<Department> Departments { get; set; }

        [SchemaDescription("This collection holds all mapped tax code information.")]
        public SyncCollection<MappedTaxCode> MappedTaxCodes { get; set; }

        [SchemaDescription("This collection holds all mapped local tax code information.")]
        public SyncCollection<MappedLocalTaxCode> MappedLocalTaxCodes { get; set; }

        [SchemaDescription("This collection holds all division information.")]
        public SyncCollection<Division> Divisions { get; set; }

        [SchemaDescription("This collection holds all employee class information.")]
        public SyncCollection<EmployeeClass> EmployeeClasses { get; set; }

        [SchemaDescription("This collection holds all employee data.")]
        public SyncCollection<Employee> Employees { get; set; }

        /// <summary>
        /// The same EvaluationCriteria type also appears inside each EvaluationPolicy's own
        /// Criteria collection.
        /// </summary>
        [SchemaDescription("This collection holds all category labels for evaluation criteria.")]
        public SyncCollection<EvaluationCriteria> EvaluationCriteria { get; set; }

        [SchemaDescription("This collection holds all evaluation policies.")]
        public SyncCollection<EvaluationPolicy> EvaluationPolicies { get; set; }

        [SchemaDescription("This collection holds wage base and tax rate information for US federal unemployment.")]
        public SyncCollection<FUTAMetaData> FederalUnemploymentMetaData { get; set; }

        /// <summary>
        /// The Payroll-prefixed code collections are separate from the HR benefit setup held in
        /// Providers and Benefits.
        /// </summary>
        [SchemaDescription("This collection holds all benefit code information.")]
        public SyncCollection<BenefitCode> PayrollBenefitCodes { get; set; }

        [SchemaDescription("This collection holds all deduction code information.")]
        public SyncCollection<DeductionCode> PayrollDeductionCodes { get; set; }

        [SchemaDescription("This collection holds all pay code information.")]
        public SyncCollection<EarningsCode> PayrollEarningsCodes { get; set; }

        [SchemaDescription("This collection holds all tax code information.")]
        public SyncCollection<TaxCode> PayrollTaxCodes { get; set; }

        [SchemaDescription("This collection holds all positions.")]
        public SyncCollection<Position> Positions { get; set; }

        [SchemaDescription("This collection holds ID numbers, wage bases, and tax rates for US state unemployment.")]
        public SyncCollection<SUTAMetaData> StateUnemploymentMetaData { get; set; }

        [SchemaDescription("This collection holds all state W-2 ID numbers.")]
        public SyncCollection<StateW2ID> StateW2IDs { get; set; }

        [SchemaDescription("This collection holds all time off codes.")]
        public SyncCollection<TimeOffCode> EmployeesTimeOffCodes { get; set; }

        [SchemaDescription("This collection holds all work-site location data.")]
        public SyncCollection<WorkLocation> WorkLocations { get; set; }

        /// <summary>
        /// Starts at 0 for each new set and is changed only by AddProgress.
        /// </summary>
        private int progress;

        /// <summary>Counts one more step of gathering data for this set.</summary>
        public void AddProgress()
        {
            progress++;
        }
    }
}
