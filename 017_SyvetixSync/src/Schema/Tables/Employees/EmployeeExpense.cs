using System;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Schema.Tables.Employees
{
    /// <summary>
    /// An expense for an employee.
    /// </summary>
    public class EmployeeExpense : SyncCollectionMember
    {
        /// <summary>
        /// The employee's pay code for the expense
        /// </summary>
        [SchemaDescription("The pay code for the expense")]
        [MaxLength(15)]
        public string PayCode { get; set; }

        /// <summary>
        /// The dollar amount of the expense
        /// </summary>
        [SchemaDescription("The dollar amount of the expense")]
        public decimal Amount { get; set; }

        /// <summary>
        /// The date the expense was approved
        /// </summary>
        [SchemaDescription("When the expense was approved")]
        public DateTime ApprovedDate { get; set; }

        /// <summary>
        /// The name of the user that approved this expense
        /// </summary>
        [SchemaDescription("Name of the user who approved the expense")]
        [RequiredColumn, MaxLength(100)]
        public string ApprovedBy { get; set; }

        /// <summary>
        /// The name of the batch used to import this expense
        /// </summary>
        [SchemaDescription("Batch name for this expense")]
        [MaxLength(15)]
        public string BatchName { get; set; }

        /// <summary>
        /// Description of ths batch used to import this expense
        /// </summary>
        [SchemaDescription("Short description for the expense batch")]
        [MaxLength(60)]
        public string BatchDescription { get; set; }

        /// <summary>
        /// The change id for Expenses Entered in Employee Portal
        /// </summary>
        [SchemaDescription("The Syvetix Online change ID for this expense.")]
        public int ChangeID { get; set; }

        public EmployeeExpense() { }
    }
}
