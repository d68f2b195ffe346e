using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;
using Syvetix.Sync.Schema.Tables.Company;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// A time entry row
    /// </summary>
    public class EmployeeTimeEntry : SyncCollectionMember
    {
        /// <summary>
        /// Hour BatchID
        /// </summary>
        [SchemaDescription("The Syvetix Online batch ID for this entry.")]
        public int BatchID { get; set; }

        /// <summary>
        /// Hour BatchName
        /// </summary>
        [SchemaDescription("Name of the batch"), MaxLength(15)]
        public string BatchName { get; set; }

        /// <summary>
        /// Hour TimesheetID
        /// </summary>
        [SchemaDescription("The Syvetix Online timesheet ID for this entry.")]
        public int TimesheetID { get; set; }

        /// <summary>
        /// ImportToHR flag
        /// </summary>
        [SchemaDescription("Whether or not to import the time into the HR module"), RequiredColumn]
        public bool ImportToHR { get; set; }

        /// <summary>
        /// Hour TransactionType
        /// </summary>
        [SchemaDescription("Transaction type"), MaxLength(30)]
        public string TransactionType { get; set; }

        /// <summary>
        /// Hour TimeCode
        /// </summary>
        [SchemaDescription("HR time code"), MaxLength(50)]
        public string TimeCode { get; set; }

        /// <summary>
        /// Pay code
        /// </summary>
        [SchemaDescription("Pay code"), MaxLength(15)]
        public string PayCode { get; set; }

        /// <summary>
        /// Hour Department
        /// </summary>
        [SchemaDescription("Department for this time"), MaxLength(15)]
        public Department Department { get; set; }

        /// <summary>
        /// Hour amount
        /// </summary>
        [SchemaDescription("Amount of time in this entry in hours")]
        public decimal Amount { get; set; }

        /// <summary>
        /// Hour StartDate
        /// </summary>
        [SchemaDescription("Start date of this time entry")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Hour EndDate
        /// </summary>
        [SchemaDescription("End date of this time entry")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The change id for entered time in employee portal
        /// </summary>
        [SchemaDescription("The Syvetix Online change ID for this entry.")]
        public int ChangeID { get; set; }

        public EmployeeTimeEntry() { }
    }
}
