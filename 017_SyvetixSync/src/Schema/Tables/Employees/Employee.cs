/*
 * Defines the employee record in the sync schema, one object per employee, built on
 * SyncCollectionMember like every other row type in these files. Scalar properties hold identity,
 * names, dates and status. Reference properties point at company lookup objects such as division,
 * position and location. The SyncCollection properties nest the employee's child rows, so an
 * employee and its payroll, tax, benefit and time rows form one object graph. Attributes on each
 * property mark its key, whether it is required, its length limit and its schema description.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Syvetix.Sync.DataStructures;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    public class Employee : SyncCollectionMember
    {
        // Identity
        [PrimaryKey]
        [RequiredColumn]
        [MaxLength(15)]
        [SchemaDescription("A piece of information that uniquely identifies an employee within a company")]
        public String EmployeeID { get; set; }

        /// <summary>
        /// Holds the supervisor as a plain ID string rather than an Employee reference, so the
        /// reporting chain is found by matching this value against other employees' EmployeeID.
        /// Null leaves the employee with no supervisor, and its length limit matches EmployeeID's.
        /// </summary>
        [MaxLength(15)]
        [SchemaDescription("The EmployeeID of this employee's supervisor, if applicable")]
        public String SupervisorEmployeeID { get; set; }

        /// <summary>
        /// Class, Division, Department, Position and Location are references to company lookup
        /// objects rather than strings, so each is null when unset and otherwise brings that
        /// object's own fields.
        /// </summary>
        [SchemaDescription("The employee's class. Use an ID if applicable")]
        public Company.EmployeeClass Class { get; set; }

        [SchemaDescription("The employee's division. Use an ID if applicable")]
        public Division Division { get; set; }

        [SchemaDescription("The employee's department. Use an ID if applicable")]
        public Company.Department Department { get; set; }

        [SchemaDescription("The employee's position. Use an ID if applicable")]
        public Position Position { get; set; }

        [SchemaDescription("The employee's location. Use an ID if applicable")]
        public WorkLocation Location { get; set; }

        /// <summary>
        /// Active and TerminationDate are set independently; nothing in this type ties a false
        /// Active to a non-null TerminationDate, so code reading one should not assume the other
        /// agrees.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("Indicates whether the employee is still employed with the company")]
        public Boolean Active { get; set; }

        [SchemaDescription("Separation of service date if the employee is no longer employed with the company")]
        public DateTime? TerminationDate { get; set; }

        /// <summary>
        /// Typed as ContactInformation, the same type as the members of Addresses below, rather
        /// than as an ID string.
        /// </summary>
        [SchemaDescription("The AddressID that represents this employee's main address")]
        public ContactInformation PrimaryAddress { get; set; }

        [RequiredColumn]
        [MaxLength(15)]
        [SchemaDescription("The employee's first name")]
        public String FirstName { get; set; }

        [MaxLength(15)]
        [SchemaDescription("The employee's middle name")]
        public String MiddleName { get; set; }

        [RequiredColumn]
        [MaxLength(21)]
        [SchemaDescription("The employee's last name")]
        public String LastName { get; set; }

        [MaxLength(10)]
        [SchemaDescription("The employee's suffix")]
        public String Suffix { get; set; }

        /// <summary>
        /// Kept as a string, so leading zeros and any separators stay exactly as supplied.
        /// </summary>
        [RequiredColumn]
        [MaxLength(15)]
        [SchemaDescription("The employee's Social Security number")]
        public String SSN { get; set; }

        /// <summary>
        /// HireDate and MostRecentHireDate are separate nullable dates; for an employee hired once
        /// they may match, and for a rehire the later date goes in MostRecentHireDate.
        /// </summary>
        [SchemaDescription("The employee's first hire date")]
        public DateTime? HireDate { get; set; }

        [MaxLength(30)]
        [SchemaDescription("The employee's employment type (e.g. \"Full-Time Regular\" or \"Part-Time\")")]
        public String EmploymentType { get; set; }

        /// <summary>
        /// Gender and EthnicOrigin are enums imported from Enums with using static; if left unset
        /// they take the enum's zero value.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("The employee's gender (Male, Female, or Unknown)")]
        public Gender Gender { get; set; }

        /// <summary>
        /// Unlike the hire dates this is a non-nullable DateTime, so an employee built without
        /// setting it carries DateTime.MinValue rather than null.
        /// </summary>
        [RequiredColumn]
        [SchemaDescription("The employee's date of birth")]
        public DateTime BirthDate { get; set; }

        [RequiredColumn]
        [SchemaDescription("The employee's ethnicity")]
        public EthnicOrigin EthnicOrigin { get; set; }

        [MaxLength(10)]
        [SchemaDescription("The employee's marital status")]
        public String MaritalStatus { get; set; }

        /// <summary>
        /// A nullable Boolean gives three states: true, false, or null when the source does not
        /// say. It is kept apart from the DirectDepositAccounts collection.
        /// </summary>
        [SchemaDescription("Indicates whether the employee has been enrolled for payment via direct deposit")]
        public Boolean? EnrolledInDirectDeposit { get; set; }

        [SchemaDescription("The number of hours per year the employee is expected to work")]
        public int? WorkHoursPerYear { get; set; }

        [SchemaDescription("The employee's most recent hire date")]
        public DateTime? MostRecentHireDate { get; set; }

        /// <summary>
        /// HRData and PrimaryPayCode are single nested objects, one per employee, while the
        /// SyncCollection properties below hold any number of child rows.
        /// </summary>
        [SchemaDescription("This collection holds some information relevant to benefits, such as seniority date")]
        public EmployeeHRData HRData { get; set; }

        [SchemaDescription("Holds information about how the employee is normally paid")]
        public EmployeePrimaryPayCode PrimaryPayCode { get; set; }

        /// <summary>
        /// Each collection property is an auto-property without an initializer, so it stays null
        /// until assigned; code reading an employee must check for null before enumerating.
        /// </summary>
        [SchemaDescription("This collection holds an employee's address information")]
        public SyncCollection<ContactInformation> Addresses { get; set; }

        [SchemaDescription("This collection holds an employee's benefit enrollment information")]
        public SyncCollection<EmployeeBenefitCoverageElection> BenefitCoverageElections { get; set; }

        [SchemaDescription("This collection holds an employee's benefit codes")]
        public SyncCollection<EmployeeBenefitCode> BenefitCodes { get; set; }

        [SchemaDescription("This collection holds an employee's deduction codes")]
        public SyncCollection<EmployeeDeductionCode> DeductionCodes { get; set; }

        [SchemaDescription("This collection holds custom fields associated with an employee")]
        public SyncCollection<EmployeeCustomField> CustomFields { get; set; }

        [SchemaDescription("This collection holds an employee's evaluations")]
        public SyncCollection<EmployeeEvaluation> Evaluations { get; set; }

        [SchemaDescription("This collection holds an employee's expense reimbursements (down-sync only)")]
        public SyncCollection<EmployeeExpense> Expenses { get; set; }

        [SchemaDescription("This collection holds an employee's direct deposit setup information")]
        public SyncCollection<EmployeeDirectDeposit> DirectDepositAccounts { get; set; }

        [SchemaDescription("This collection holds an employee's earnings codes")]
        public SyncCollection<EmployeeEarningsCode> EarningsCodes { get; set; }

        [SchemaDescription("This collection holds an employee's pay records (checks and/or direct deposit slips)")]
        public SyncCollection<EmployeePayRecord> PayRecords { get; set; }

        [SchemaDescription("This collection holds an employee's tax codes")]
        public SyncCollection<EmployeeTaxCode> PayrollTaxCodes { get; set; }

        [SchemaDescription("This collection holds an employee's realations (contacts and dependents")]
        public SyncCollection<EmployeeRelation> Relations { get; set; }

        [SchemaDescription("This collection holds an employee's state W4 information")]
        public SyncCollection<EmployeeStateExemption> StateExemptions { get; set; }

        [SchemaDescription("This collection holds an employee's federal W4 information")]
        public SyncCollection<EmployeeFederalExemption> FederalExemptions { get; set; }

        [SchemaDescription("This collection holds an employee's state unemployment information by quarter")]
        public SyncCollection<EmployeeSutaInfo> SutaInfos { get; set; }

        [SchemaDescription("This collection holds an employee's time entries to be submitted to payroll (down-sync only)")]
        public SyncCollection<EmployeeTimeEntry> TimeEntries { get; set; }

        [SchemaDescription("This collection holds an employee's time off balance history")]
        public SyncCollection<EmployeeTimeOffBalanceHistory> TimeOffBalanceHistory { get; set; }

        [SchemaDescription("This collection holds an employee's W4s")]
        public SyncCollection<EmployeeW4> W4s { get; set; }

        /// <summary>
        /// A plain list of DataTable objects rather than a SyncCollection, so no type here fixes
        /// its columns, which depend on the tables supplied; like the collections, it is null until
        /// assigned.
        /// </summary>
        [SchemaDescription("Tables used to hold custom data.")]
        public List<DataTable> _CustomTables { get; set; }
    }
}
