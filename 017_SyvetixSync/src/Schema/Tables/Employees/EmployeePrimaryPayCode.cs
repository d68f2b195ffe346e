using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Company;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// Normally used for each employees default earnings code, this can get more complex depending on the company needs.
    /// This provides simple wage information for the employee's standard pay type.
    /// </summary>
    public class EmployeePrimaryPayCode : SyncCollectionMember
    {
        /// <summary>
        /// The earnings code usually used for the employee.
        /// </summary>
        [SchemaDescription("The earnings code the employee is usually paid under")]
        [PrimaryKey, RequiredColumn]
        public EarningsCode EarningsCode { get; set; }

        /// <summary>
        /// The number of hours that the employee is likely to work as a whole in a given year at the rate of the <see cref="EarningsCode"/>.
        /// This of course only applies if the code is hourly-based.
        /// </summary>
        [SchemaDescription("The number of hours the employee will typically work under this code in a year.")]
        public int? AnnualHoursWorked { get; set; }

        /// <summary>
        /// The employee's pay rate taken together with the <see cref="PayRateFrequency"/> needs to be read like:
        /// "The employee makes [PayRate] wages per [PayRateFrequency].
        /// </summary>
        [SchemaDescription("The amount per frequency that should be applied. Should read as 'Employee makes [PayRate] wages per [PayRateFrequency]")]
        [RequiredColumn]
        public decimal PayRate { get; set; }

        /// <summary>
        /// The employee's pay rate taken together with the <see cref="PayRate"/> needs to be read like:
        /// "The employee makes [PayRate] wages per [PayRateFrequency].
        /// </summary>
        [SchemaDescription("The frequency at which the pay rate should be applied. For an hourly wage use HOURLY. For an annual salary use ANNUALLY.")]
        [RequiredColumn, MaxLength(30)]
        public Enums.EmployeePayRateFrequency PayRateFrequency { get; set; }

        public EmployeePrimaryPayCode() { }
    }
}
