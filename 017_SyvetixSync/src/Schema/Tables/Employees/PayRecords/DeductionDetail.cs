namespace Syvetix.Sync.Schema.Tables.Employees.PayRecords
{
	#region Namespaces

	using System;
	using Syvetix.Sync.DataStructures;
	using Syvetix.Sync.DataStructures.Attributes;
	using Syvetix.Sync.Schema.Tables.Company;

	#endregion

	/// <summary>
	/// A line item associated with a deduction
	/// </summary>
	public class DeductionDetail : SyncCollectionMember
	{
		#region Members

		/// <summary>
		/// The deduction code related to the transaction
		/// </summary>
		[SchemaDescription("The deduction code related to the transaction")]
		[RequiredColumn]
		public DeductionCode DeductionCode { get; set; }
		public String CodeDescription
		{
			get
			{
				return DeductionCode.DisplayName;
			}
		}
		/// <summary>
		/// The transaction start date
		/// </summary>
		[RequiredColumn]
		[SchemaDescription("The transaction start date")]
		public DateTime StartDate { get; set; }
		/// <summary>
		/// The transaction end date
		/// </summary>
		[RequiredColumn]
		[SchemaDescription("The transaction end date")]
		public DateTime EndDate { get; set; }
		/// <summary>
		/// The transaction amount
		/// </summary>
		[RequiredColumn]
		[SchemaDescription("The transaction amount")]
		public decimal DeductionAmount { get; set; }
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
		/// <summary>
		/// (optional) An ID number that uniquely identifies this transaction
		/// </summary>
		[SchemaDescription("(optional) An ID number that uniquely identifies this transaction")]
		public int? NativeRowID { get; set; }
		#endregion
	}
}
