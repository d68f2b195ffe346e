/*
 * Declares one state's unemployment tax settings as a sync row. State alone is marked PrimaryKey,
 * and only State and StateSutaID are marked required.
 */
namespace Syvetix.Sync.Schema.Tables.Company
{
	#region Namespaces

	using System;
	using Syvetix.Sync.DataStructures;
	using Syvetix.Sync.DataStructures.Attributes;

	#endregion

	/// <summary>
	/// SUTA meta data
	/// </summary>
	public class SUTAMetaData : SyncCollectionMember
	{
		#region Members

		/// <summary>
		/// State has at most 3 characters and is the only key member, so rows are told apart by
		/// state alone.
		/// </summary>
		[SchemaDescription("TODO;JDOE")]
		[PrimaryKey]
		[RequiredColumn]
		[MaxLength(3)]
		public string State { get; set; }
		[SchemaDescription("TODO;JDOE")]
		[RequiredColumn]
		[MaxLength(50)]
		public string StateSutaID { get; set; }
		/// <summary>
		/// Nullable, so a rate that was never supplied (null) stays distinct from a rate of 0.
		/// </summary>
		[SchemaDescription("TODO;JDOE")]
		public decimal? SutaTaxRate { get; set; }
		[SchemaDescription("TODO;JDOE")]
		public decimal? SutaWageBase { get; set; }
		[SchemaDescription("TODO;JDOE")]
		public decimal? EmploymentTrainingRate { get; set; }
		/// <summary>
		/// Null when no quarter end is given.
		/// </summary>
		[SchemaDescription("TODO;JDOE")]
		public DateTime? QuarterEnd { get; set; }
		#endregion
	}
}
