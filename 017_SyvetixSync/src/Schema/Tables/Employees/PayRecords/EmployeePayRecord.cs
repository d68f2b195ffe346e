namespace Syvetix.Sync.Schema.Tables.Employees.PayRecords
{
	#region Namespaces

	using System;
	using Syvetix.Sync.DataStructures;
	using Syvetix.Sync.DataStructures.Attributes;
	using Syvetix.Sync.Schema.Tables.Company;
	using static Syvetix.Sync.Schema.Enums;

	#endregion

	/// <summary>
	/// A pay record for an employee
	/// </summary>
	public class EmployeePayRecord : SyncCollectionMember
	{
		#region Members

		/// <summary>
		/// (optional) An ID number that uniquely identifies this pay record
		/// </summary>
		[SchemaDescription("(optional) An ID number that uniquely identifies this pay record")]
		[PrimaryKey]
		public int? RecordID { get; set; }
		/// <summary>
		/// Uniquely distinguishes one payroll batch from another
		/// </summary>
		[SchemaDescription("Uniquely distinguishes one payroll batch from another")]
		[PrimaryKey]
		[MaxLength(20)]
		[RequiredColumn]
		public string BatchID { get; set; }
		/// <summary>
		/// The check date on the pay record
		/// </summary>
		[SchemaDescription("The check date on the pay record")]
		[PrimaryKey]
		[RequiredColumn]
		public DateTime CheckDate { get; set; }
		/// <summary>
		/// Shows the order checks were processed within a batch
		/// </summary>
		[SchemaDescription("Shows the order checks were processed within a batch")]
		[RequiredColumn]
		public int SequenceNumber { get; set; }
		/// <summary>
		/// The type of record, either "Check" or "DirectDeposit"
		/// </summary>
		[SchemaDescription("The type of record, either \"Check\" or \"DirectDeposit\"")]
		[RequiredColumn]
		public RecordType RecordType { get; set; }
		/// <summary>
		/// Indicates whether the pay record has been voided
		/// </summary>
		[SchemaDescription("Indicates whether the pay record has been voided")]
		[RequiredColumn]
		public bool IsVoided { get; set; }
		/// <summary>
		/// The pay period start date for this record
		/// </summary>
		[SchemaDescription("The pay period start date for this record")]
		public DateTime? PeriodStartDate { get; set; }
		/// <summary>
		/// The pay period end date for this record
		/// </summary>
		[SchemaDescription("The pay period end date for this record")]
		public DateTime? PeriodEndDate { get; set; }
		/// <summary>
		/// The check number for this pay record
		/// </summary>
		[SchemaDescription("The check number for this pay record")]
		[PrimaryKey]
		[MaxLength(25)]
		[RequiredColumn]
		public string CheckNumber { get; set; }
		/// <summary>
		/// Total earnings for the pay record
		/// </summary>
		[SchemaDescription("Total earnings for the pay record")]
		[RequiredColumn]
		public decimal TotalEarnings { get; set; }
		/// <summary>
		/// Declared tips
		/// </summary>
		[SchemaDescription("Declared tips")]
		[RequiredColumn]
		public decimal DeclaredTips { get; set; }
		/// <summary>
		/// Total amount of benefits for the pay record
		/// </summary>
		[SchemaDescription("Total amount of benefits for the pay record")]
		[RequiredColumn]
		public decimal TotalBenefits { get; set; }
		/// <summary>
		/// Total amount of dedcutions for the pay record
		/// </summary>
		[SchemaDescription("Total amount of dedcutions for the pay record")]
		[RequiredColumn]
		public decimal TotalDeductions { get; set; }
		/// <summary>
		/// Total amount of taxes for the pay record
		/// </summary>
		[SchemaDescription("Total amount of taxes for the pay record")]
		[RequiredColumn]
		public decimal TotalTaxes { get; set; }
		/// <summary>
		/// Net pay (either the check amount or total of all direct deposits paid)
		/// </summary>
		[SchemaDescription("Net pay (either the check amount or total of all direct deposits paid)")]
		[RequiredColumn]
		public decimal NetWages { get; set; }
		/// <summary>
		/// The employee's first name at the time the pay record was issued
		/// </summary>
		[SchemaDescription("The employee's first name at the time the pay record was issued")]
		[MaxLength(50)]
		[RequiredColumn]
		public string FirstName { get; set; }
		/// <summary>
		/// The employee's last name at the time the pay record was issued
		/// </summary>
		[SchemaDescription("The employee's last name at the time the pay record was issued")]
		[MaxLength(50)]
		[RequiredColumn]
		public string LastName { get; set; }
		/// <summary>
		/// The employee's SSN at the time the pay record was issued
		/// </summary>
		[SchemaDescription("The employee's SSN at the time the pay record was issued")]
		[MaxLength(15)]
		[RequiredColumn]
		public string SSN { get; set; }
		/// <summary>
		/// The employee's department at the time the pay record was issued
		/// </summary>
		[SchemaDescription("The employee's department at the time the pay record was issued")]
		[MaxLength(30)]
		public Department Department { get; set; }
		/// <summary>
		/// Employee's work location at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's work location at the time the pay record was issued")]
		[MaxLength(50)]
		public WorkLocation Location { get; set; }
		/// <summary>
		/// Employee's address 1 at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's address 1 at the time the pay record was issued")]
		[MaxLength(61)]
		public string Address1 { get; set; }
		/// <summary>
		/// Employee's address 2 at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's address 2 at the time the pay record was issued")]
		[MaxLength(61)]
		public string Address2 { get; set; }
		/// <summary>
		/// Employee's city at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's city at the time the pay record was issued")]
		[MaxLength(35)]
		public string City { get; set; }
		/// <summary>
		/// Employee's state or province of residence at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's state or province of residence at the time the pay record was issued")]
		[MaxLength(29)]
		public string StateOrProvince { get; set; }
		/// <summary>
		/// Employee's zip or postal code at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's zip or postal code at the time the pay record was issued")]
		[MaxLength(10)]
		public string Zip { get; set; }
		/// <summary>
		/// Employee's country of residence at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's country of residence at the time the pay record was issued")]
		[MaxLength(100)]
		public string Country { get; set; }
		/// <summary>
		/// Employee's number of W-4 exemptions at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's number of W-4 exemptions at the time the pay record was issued")]
		public int W4Exemptions { get; set; }
		/// <summary>
		/// Employee's amount of additional W-4 withholding at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's amount of additional W-4 withholding at the time the pay record was issued")]
		public decimal W4AdditionalWithholding { get; set; }
		/// <summary>
		/// Employee's W-4 filing status at the time the pay record was issued
		/// </summary>
		[SchemaDescription("Employee's W-4 filing status at the time the pay record was issued")]
		public W4FilingStatus W4FilingStatus { get; set; }
		/// <summary>
		/// A message for display on this pay record.
		/// </summary>
		[SchemaDescription("A message for display on this pay record.")]
		[MaxLength(1000)]
		public string DisplayMessage { get; set; }
		/// <summary>
		/// A custom field for use with this pay record
		/// </summary>
		[SchemaDescription("A custom field for use with this pay record")]
		[MaxLength(500)]
		public string Custom1 { get; set; }
		/// <summary>
		/// A custom field for use with this pay record
		/// </summary>
		[SchemaDescription("A custom field for use with this pay record")]
		[MaxLength(500)]
		public string Custom2 { get; set; }
		/// <summary>
		/// This collection holds a breakdown of benefits for a pay record.
		/// </summary>
		[SchemaDescription("This collection holds a breakdown of benefits for a pay record.")]
		public SyncCollection<BenefitDetail> Benefits { get; set; }
		/// <summary>
		/// This collection holds a breakdown of deductions for a pay record.
		/// </summary>
		[SchemaDescription("This collection holds a breakdown of deductions for a pay record.")]
		public SyncCollection<DeductionDetail> Deductions { get; set; }
		/// <summary>
		/// This collection holds a breakdown of direct deposits for a pay record.
		/// </summary>
		[SchemaDescription("This collection holds a breakdown of direct deposits for a pay record.")]
		public SyncCollection<DirectDepositDetail> DirectDeposits { get; set; }
		/// <summary>
		/// This collection holds a breakdown of earnings for a pay record.
		/// </summary>
		[SchemaDescription("This collection holds a breakdown of earnings for a pay record.")]
		public SyncCollection<EarningsDetail> Earnings { get; set; }
		/// <summary>
		/// This collection holds a breakdown of tax information for a pay record.
		/// </summary>
		[SchemaDescription("This collection holds a breakdown of tax information for a pay record.")]
		public SyncCollection<TaxDetail> Taxes { get; set; }
		/// <summary>
		/// This collection holds an employee's time off balance history
		/// </summary>
		[SchemaDescription("This collection holds an employee's time off balance history")]
		public SyncCollection<TimeOffBalanceHistory> TimeOffBalances { get; set; }
		#endregion
	}
}
