namespace Syvetix.Sync.Schema.Tables.Company
{
	#region Namespaces

	using Syvetix.Sync.DataStructures;
	using Syvetix.Sync.DataStructures.Attributes;

	#endregion

	/// <summary>
	/// A mapped local tax code
	/// </summary>
	public class MappedLocalTaxCode : SyncCollectionMember
	{
		#region Members

		/// <summary>
		/// The local tax code used in the Accounting Package
		/// </summary>
		[SchemaDescription("The local tax code used in the Accounting Package")]
		[PrimaryKey]
		[RequiredColumn]
		[MaxLength(30)]
		public string ACLocalTaxCode { get; set; }
		/// <summary>
		/// The local tax code used by Syvetix
		/// </summary>
		[SchemaDescription("The local tax code used by Syvetix")]
		[PrimaryKey]
		[RequiredColumn]
		[MaxLength(25)]
		public string GSLocalTaxCode { get; set; }
		#endregion
	}
}
