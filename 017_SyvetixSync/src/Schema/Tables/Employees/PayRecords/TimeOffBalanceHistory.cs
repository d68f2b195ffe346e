namespace Syvetix.Sync.Schema.Tables.Employees.PayRecords
{
	#region Namespaces

	using System;
	using Syvetix.Sync.DataStructures;
	using Syvetix.Sync.DataStructures.Attributes;
	using Syvetix.Sync.Schema.Tables.Company;

	#endregion

	/// <summary>
	/// A record of an employee's time off balance on a certain date
	/// </summary>
	public class TimeOffBalanceHistory : SyncCollectionMember
	{
		#region Members

		/// <summary>
		/// Time off code of the balance
		/// </summary>
		[SchemaDescription("Time off code of the balance")]
		[RequiredColumn]
		[MaxLength(50)]
		public TimeOffCode TimeOffCode { get; set; }
		/// <summary>
		/// Date this balance was observed
		/// </summary>
		[SchemaDescription("Date this balance was observed")]
		[RequiredColumn]
		public DateTime DateObservedUTC { get; set; }
		/// <summary>
		/// Balance of this time off type, in hours
		/// </summary>
		[SchemaDescription("Balance of this time off type, in hours")]
		[RequiredColumn]
		public decimal Balance { get; set; }
		/// <summary>
		/// Indicates whether this balance is active
		/// </summary>
		[SchemaDescription("Indicates whether this balance is active")]
		[RequiredColumn]
		public bool CurrentlyActive { get; set; }
		/// <summary>
		/// The check number for this balance
		/// </summary>
		[SchemaDescription("The check number for this balance")]
		[MaxLength(21)]
		public string CheckNumber { get; set; }
		/// <summary>
		/// The number of hours accrued this pay period
		/// </summary>
		[SchemaDescription("The number of hours accrued this pay period")]
		[RequiredColumn]
		public decimal HoursAccrued { get; set; }
		/// <summary>
		/// A custom field for this transaction
		/// </summary>
		[MaxLength(30)]
		[SchemaDescription("A custom field for this transaction")]
		public string Custom1 { get; set; }
		/// <summary>
		/// A custom field for this transaction
		/// </summary>
		[MaxLength(30)]
		[SchemaDescription("A custom field for this transaction")]
		public string Custom2 { get; set; }

		#region Timesheet Fields

		/// <summary>
		/// The amount that was used in this pay statement
		/// </summary>
		[SchemaDescription("The amount that was used in this pay statement")]
		[RequiredColumn]
		public decimal Used { get; set; }
		/// <summary>
		/// The amount that accrued in this pay statement
		/// </summary>
		[SchemaDescription("The amount that accrued in this pay statement")]
		[RequiredColumn]
		public decimal Accrued { get; set; }

		#endregion
		#endregion
	}
}
