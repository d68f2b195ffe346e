namespace Syvetix.Sync.Schema.Tables.Employees.PayRecords
{
	#region Namespaces

	using System;
	using Syvetix.Sync.DataStructures;
	using Syvetix.Sync.DataStructures.Attributes;

	#endregion

	/// <summary>
	/// A pay record's line items for a direct deposit
	/// </summary>
	public class DirectDepositDetail : SyncCollectionMember
	{
		#region Members

		/// <summary>
		/// A number that distinguishes this deposit from others from the same pay record
		/// </summary>
		[SchemaDescription("A number that distinguishes this deposit from others from the same pay record")]
		[PrimaryKey]
		[RequiredColumn]
		public int Index { get; set; }
		/// <summary>
		/// The ACH transaction code for this deposit (22 for checking, 32 for savings)
		/// </summary>
		[SchemaDescription("The ACH transaction code for this deposit (22 for checking, 32 for savings)")]
		[RequiredColumn]
		public int TransactionCode { get; set; }
		/// <summary>
		/// The nine-digit routing transit number (RTN) identifying the bank where this deposit was made
		/// </summary>
		[SchemaDescription("The nine-digit routing transit number (RTN) identifying the bank where this deposit was made")]
		[MaxLength(9)]
		[RequiredColumn]
		public string RoutingNumber { get; set; }
		/// <summary>
		/// The destination account number for this deposit
		/// </summary>
		[SchemaDescription("The destination account number for this deposit")]
		[MaxLength(17)]
		[RequiredColumn]
		public string AccountNumber { get; set; }
		/// <summary>
		/// The amount of this deposit
		/// </summary>
		[SchemaDescription("The amount of this deposit")]
		[RequiredColumn]
		public Decimal Amount { get; set; }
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
		#endregion
	}
}
