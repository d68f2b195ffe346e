/*
 * Declares one earnings line of a pay record; EmployeePayRecord holds these in its Earnings
 * collection. Each line carries the earnings code, shift, pay dates, units, rate and amount,
 * state, unemployment and local jurisdiction, workers' comp code, and a group of nullable
 * SubjectTo flags. No member is marked PrimaryKey, and NativeRowID is optional. CodeDescription is
 * computed from EarningsCode rather than stored.
 */
namespace Syvetix.Sync.Schema.Tables.Employees.PayRecords
{
	#region Namespaces

	using System;
	using Syvetix.Sync.DataStructures;
	using Syvetix.Sync.DataStructures.Attributes;
	using Syvetix.Sync.Schema.Tables.Company;

	#endregion

	/// <summary>
	/// A line item associated with an earnings
	/// </summary>
	public class EarningsDetail : SyncCollectionMember
	{
		#region Members

		/// <summary>
		/// The deduction code related to the transaction
		/// </summary>
		[SchemaDescription("The deduction code related to the transaction")]
		[RequiredColumn]
		public EarningsCode EarningsCode { get; set; }
		/// <summary>
		/// Read-only, with no schema attributes. It is derived from EarningsCode on every read, so
		/// it always reflects the current code.
		/// </summary>
		public String CodeDescription
		{
			get
			{
				// Throws NullReferenceException if EarningsCode has not been set.
				return EarningsCode.DisplayName;
			}
		}
		[SchemaDescription("TODO;ASMITH")]
		[MaxLength(10)]
		[RequiredColumn]
		public String ShiftCode { get; set; }
		/// <summary>
		/// Required, and kept separate from PayRate and EarnedAmount.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		[RequiredColumn]
		public decimal ShiftPremium { get; set; }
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
		/// No member of this class derives EarnedAmount from UnitsToPay and PayRate. For example, 8
		/// units at 15.00 gives 120.00 only if the supplier sets EarnedAmount to 120.00.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		[RequiredColumn]
		public decimal UnitsToPay { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		[RequiredColumn]
		public decimal PayRate { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		[MaxLength(20)]
		[RequiredColumn]
		public string TipType { get; set; }
		/// <summary>
		/// The transaction amount
		/// </summary>
		[RequiredColumn]
		[SchemaDescription("The transaction amount")]
		public decimal EarnedAmount { get; set; }
		/// <summary>
		/// StateCode and SutaState are separate required values of up to 3 characters, so the work
		/// state and the state used for unemployment can differ.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		[MaxLength(3)]
		[RequiredColumn]
		public string StateCode { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		[MaxLength(3)]
		[RequiredColumn]
		public string SutaState { get; set; }
		/// <summary>
		/// Up to 50 characters, alongside the 3-character StateCode.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		[MaxLength(50)]
		[RequiredColumn]
		public string StateJurisdiction { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		[MaxLength(50)]
		[RequiredColumn]
		public string SutaStateJurisdiction { get; set; }
		/// <summary>
		/// Typed as TaxCode, not string, yet it carries MaxLength(10) like the string codes beside
		/// it.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		[MaxLength(10)]
		[RequiredColumn]
		public TaxCode LocalTaxCode { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		[MaxLength(10)]
		[RequiredColumn]
		public string WorkersCompCode { get; set; }
		/// <summary>
		/// Nullable, so an unreported count (null) is distinct from 0 days.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		public int? DaysWorked { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public int? WeeksWorked { get; set; }

		#region Subject To...

		/// <summary>
		/// Non-nullable and required, so an unassigned instance holds DateTime.MinValue.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		[RequiredColumn]
		public DateTime MiscDate { get; set; }
		/// <summary>
		/// Each SubjectTo flag has three states: true, false, or null when no value was given.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToFIT { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToEmployeeFICA { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToEmployerFICA { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToEmployeeMedicare { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToEmployerMedicare { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToFederalUnemployment { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToStateWithholding { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToStateSDI { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToStateUnemployment { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToLocalWithholding { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToLocalLDI { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToLocalUnemployment { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToLocalOther { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToEmployeeSUI { get; set; }
		[SchemaDescription("TODO;ASMITH")]
		public bool? SubjectToWorkersComp { get; set; }
		/// <summary>
		/// A plain bool, not marked required, so it reads false unless it is set.
		/// </summary>
		[SchemaDescription("TODO;ASMITH")]
		public bool IsTimesheet { get; set; }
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
		/// <summary>
		/// (optional) An ID number that uniquely identifies this transaction
		/// </summary>
		[SchemaDescription("(optional) An ID number that uniquely identifies this transaction")]
		public int? NativeRowID { get; set; }
		#endregion
	}
}
