namespace Syvetix.Sync.Schema.Tables.Employees.PayRecords
{
	#region Namespaces

	using System;
	using Syvetix.Sync.DataStructures;
	using Syvetix.Sync.DataStructures.Attributes;
	using Syvetix.Sync.Schema.Tables.Company;

	#endregion

	/// <summary>
	/// An line item associated with a taxable fringe
	/// </summary>
	public class BenefitDetail : SyncCollectionMember
	{
		#region Members

		/// <summary>
		/// The benefit code related to the transaction
		/// </summary>
		[SchemaDescription("The benefit code related to the transaction")]
		[RequiredColumn]
		public BenefitCode BenefitCode { get; set; }
		public String CodeDescription
		{
			get
			{
				return BenefitCode.DisplayName;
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
		public decimal BenefitAmount { get; set; }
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
