/*
 * Builds a SyncDataSet of master tables from the XML file by walking the shared reader section by
 * section until the master data ends. Each section name selects one branch. That branch wraps the
 * section in an XMLSyncDataSection, turns every record dictionary into a typed schema object
 * through StringConverter with per-field defaults, and appends it to a local collection. Payroll,
 * tax-form, evaluation and benefit sections are read only when their module is active. Links
 * between tables resolve against sections already read, and the finished collections go to sds
 * after the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syvetix.Sync.Adapters.FileBased;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Evals;
using Syvetix.Sync.SyncDataAdapter;

namespace Syvetix.Sync.Adapters.Xml
{

	public partial class XMLDataAdapter : SyncDataAdapterBase, ISupportsBidirectionalConversion, IFilterableAdapter
	{

 		#region IDataAdapter Functions

		/// <summary>
		/// Requires Init to have set reader. sds, startNode, listSection and conversionException
		/// are fields rather than locals, so this method leaves its working state in them.
		/// </summary>
		public override SyncDataSet GetDataSetWithFilledMasterTables()
		{
			log.Debug("ENTERING: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
			base.LogIfVerbose("Getting ready to read in master data.");
			try
			{
				// A fresh data set on each call replaces any earlier sds, so nothing from a
				// previous read is carried over.
				sds = new SyncDataSet();

				// There is one local collection per master table. Each stays empty unless its
				// section appears in the file and, where gated, its module is active. All of them
				// are assigned to sds after the loop, even when empty.
				SyncCollection<Department> dIRSDepartments = new SyncCollection<Department>();
				SyncCollection<Position> dIRSPositions = new SyncCollection<Position>();
				SyncCollection<WorkLocation> dIRSWorkLocations = new SyncCollection<WorkLocation>();
				SyncCollection<Division> dIRSDivisions = new SyncCollection<Division>();
				SyncCollection<EmployeeClass> dIRSEmployeeClasses = new SyncCollection<EmployeeClass>();
				// Like dIRSEmployeeClasses above, this collection has no branch in the loop below,
				// so it always reaches sds empty.
				SyncCollection<MappedTaxCode> dIRSMappedTaxCodes = new SyncCollection<MappedTaxCode>();
				SyncCollection<BenefitCode> dIRSPayrollBenefitCodes = new SyncCollection<BenefitCode>();
				SyncCollection<DeductionCode> dIRSPayrollDeductionCodes = new SyncCollection<DeductionCode>();
				SyncCollection<EarningsCode> dIRSPayrollEarningsCodes = new SyncCollection<EarningsCode>();
				SyncCollection<TaxCode> dIRSPayrollTaxCodes = new SyncCollection<TaxCode>();
				SyncCollection<TimeOffCode> dIRSTimeOffCodes = new SyncCollection<TimeOffCode>();
				SyncCollection<Company940> dIRSCompany940s = new SyncCollection<Company940>();
				SyncCollection<Company941> dIRSCompany941s = new SyncCollection<Company941>();
				SyncCollection<FUTAMetaData> dIRSFederalUnemploymentMetaData = new SyncCollection<FUTAMetaData>();
				SyncCollection<SUTAMetaData> dIRSStateUnemploymentMetaData = new SyncCollection<SUTAMetaData>();
				SyncCollection<StateW2ID> dIRSStateW2IDs = new SyncCollection<StateW2ID>();
				SyncCollection<EvaluationCriteria> dIRSEvaluationCriteria = new SyncCollection<EvaluationCriteria>();
				SyncCollection<EvaluationPolicy> dIRSEvaluationPolicies = new SyncCollection<EvaluationPolicy>();
				SyncCollection<Benefit> dIRSBenefits = new SyncCollection<Benefit>();
				SyncCollection<BenefitProvider> dIRSBenefitProviders = new SyncCollection<BenefitProvider>();


				// startNode comes from the reader opened in Init, so this method depends on Init
				// having set reader.
				startNode = reader.GetStartNode();
				// Each pass handles the one section the node is on. The loop stops when
				// HasNextNode fails or EndOfMasterDataSet is set, whichever comes first.
				while (startNode.HasNextNode() && !startNode.EndOfMasterDataSet)
				{
					// The section name is read once per pass and compared with each branch by
					// exact string equality. The names are distinct, so at most one branch does
					// work per pass. A section with no matching name, or whose module is inactive,
					// falls through to EndCurrentSection untouched.
					string currentSection = startNode.GetCurrentSection();
					// Without verbose validation, callbackAction stays null and is passed as null
					// to every conversion. With it, callBackGenerator builds one callback per pass
					// from the section name.
					Action<string, object, Type, Exception> callbackAction = null;
					if (Validation == ValidationMode.Verbose)
						callbackAction = callBackGenerator(currentSection, null);
					// This and the other "Filling master" Info lines run on every pass whatever
					// the section, so each message appears once per section in the file, not only
					// when its table is read.
					log.Info("Filling master Departments");
					if (currentSection == "DepartmentsList")
					{
						try
						{
							// Every branch wraps the node in a new XMLSyncDataSection and then
							// looks up its own section name in syncObject. The as cast yields null
							// for any other kind of value, and the NullReferenceException that
							// follows is caught below like any other failure in the branch.
							listSection = new XMLSyncDataSection(startNode, startNode.Name);
							// Each record is a dictionary keyed by element name. The third
							// argument to ConvertFromObjectDictionary is the field's fallback and
							// also fixes the result type; for example, true makes Active a bool.
							// conversionException is a shared field passed by ref, so any call may
							// replace it.
							foreach (var department in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
							{
								// A department missing Active is treated as active because the
								// fallback is true.
								Department dIRSDepartment = new Department
								{
									DepartmentID = StringConverter.ConvertFromObjectDictionary("DepartmentID", department, String.Empty, ref conversionException, callbackAction),
									DisplayName = StringConverter.ConvertFromObjectDictionary("DisplayName", department, String.Empty, ref conversionException, callbackAction),
									Active = StringConverter.ConvertFromObjectDictionary("Active", department, true, ref conversionException, callbackAction)
								};

								// Records are added one at a time. If a later record throws, those
								// already added stay in the collection and still reach sds.
								dIRSDepartments.Add(dIRSDepartment);
							}
						}
						catch (Exception ex)
						{
							// Failures are reported and swallowed per section, so one bad section
							// does not stop the loop. The other branches are skipped by their name
							// checks, and EndCurrentSection still runs.
							log.Warn("error:", ex);
							ReportUpSyncError(ex, "Error up-syncing master department data.");
						}
					}

					log.Info("Filling master Positions");
					if (currentSection == "PositionsList")
					{
						try
						{
							listSection = new XMLSyncDataSection(startNode, startNode.Name);
							foreach (var position in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
							{
								// Only PositionID and Description are read; any other elements in
								// a position record are ignored.
								Position dIRSPosition = new Position
								{
									PositionID = StringConverter.ConvertFromObjectDictionary("PositionID", position, String.Empty, ref conversionException, callbackAction),
									Description = StringConverter.ConvertFromObjectDictionary("Description", position, String.Empty, ref conversionException, callbackAction)
								};

								dIRSPositions.Add(dIRSPosition);
							}
						}
						catch (Exception ex)
						{
							log.Warn("error:", ex);
							ReportUpSyncError(ex, "Error up-syncing master position data.");

						}
					}

					log.Info("Filling master Work Locations");
					if (currentSection == "WorkLocationsList")
					{
						try
						{
							listSection = new XMLSyncDataSection(startNode, startNode.Name);
							foreach (var workLocation in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
							{
								// All fifteen work-location fields are text that falls back to
								// String.Empty. A location missing every element still becomes an
								// object of empty strings rather than being skipped.
								WorkLocation dIRSWorkLocation = new WorkLocation
								{
									LocationID = StringConverter.ConvertFromObjectDictionary("LocationID", workLocation, String.Empty, ref conversionException, callbackAction),
									DisplayName = StringConverter.ConvertFromObjectDictionary("DisplayName", workLocation, String.Empty, ref conversionException, callbackAction),
									MainContact = StringConverter.ConvertFromObjectDictionary("MainContact", workLocation, String.Empty, ref conversionException, callbackAction),
									Address1 = StringConverter.ConvertFromObjectDictionary("Address1", workLocation, String.Empty, ref conversionException, callbackAction),
									Address2 = StringConverter.ConvertFromObjectDictionary("Address2", workLocation, String.Empty, ref conversionException, callbackAction),
									Address3 = StringConverter.ConvertFromObjectDictionary("Address3", workLocation, String.Empty, ref conversionException, callbackAction),
									City = StringConverter.ConvertFromObjectDictionary("City", workLocation, String.Empty, ref conversionException, callbackAction),
									Country = StringConverter.ConvertFromObjectDictionary("Country", workLocation, String.Empty, ref conversionException, callbackAction),
									StateOrProvince = StringConverter.ConvertFromObjectDictionary("StateOrProvince", workLocation, String.Empty, ref conversionException, callbackAction),
									PostalCode = StringConverter.ConvertFromObjectDictionary("PostalCode", workLocation, String.Empty, ref conversionException, callbackAction),
									County = StringConverter.ConvertFromObjectDictionary("County", workLocation, String.Empty, ref conversionException, callbackAction),
									Phone1 = StringConverter.ConvertFromObjectDictionary("Phone1", workLocation, String.Empty, ref conversionException, callbackAction),
									Phone2 = StringConverter.ConvertFromObjectDictionary("Phone2", workLocation, String.Empty, ref conversionException, callbackAction),
									Phone3 = StringConverter.ConvertFromObjectDictionary("Phone3", workLocation, String.Empty, ref conversionException, callbackAction),
									Fax = StringConverter.ConvertFromObjectDictionary("Fax", workLocation, String.Empty, ref conversionException, callbackAction),
								};
								dIRSWorkLocations.Add(dIRSWorkLocation);
							}
						}
						catch (Exception ex)
						{
							log.Warn("error:", ex);
							ReportUpSyncError(ex, "Error up-syncing master work location data.");
						}
					}

					log.Info("Filling master Divisions");
					// Divisions carry only DivisionID.
					if (currentSection == "DivisionsList")
					{
						try
						{
							listSection = new XMLSyncDataSection(startNode, startNode.Name);
							foreach (var division in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
							{
								Division dIRSDivision = new Division
								{
									DivisionID = StringConverter.ConvertFromObjectDictionary("DivisionID", division, String.Empty, ref conversionException, callbackAction)
								};
								dIRSDivisions.Add(dIRSDivision);
							}
						}
						catch (Exception ex)
						{
							log.Warn("error:", ex);
							ReportUpSyncError(ex, "Error up-syncing master division data.");
						}
					}

					// The next five sections are read only when emp-paystub is active. Without it
					// their collections stay empty, and the synthesized federal tax codes below
					// are not added either.
					if (ActiveModules.Contains("emp-paystub"))
					{
						log.Info("Filling master Payroll Benefit Codes");
						if (currentSection == "PayrollBenefitCodesList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var payrollBenefitCode in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// A missing BeginDate on a benefit code falls back to the
									// current UTC time, whereas on deduction codes it falls back
									// to null. The tax-flag booleans fall back to false here but
									// to null on deduction and earnings codes.
									BenefitCode dIRSPayrollBenefitCode = new BenefitCode
									{
										BenefitCodeID = StringConverter.ConvertFromObjectDictionary("BenefitCodeID", payrollBenefitCode, String.Empty, ref conversionException, callbackAction),
										DisplayName = StringConverter.ConvertFromObjectDictionary("DisplayName", payrollBenefitCode, String.Empty, ref conversionException, callbackAction),
										BeginDate = StringConverter.ConvertFromObjectDictionary("BeginDate", payrollBenefitCode, DateTime.UtcNow, ref conversionException, callbackAction),
										EndDate = StringConverter.ConvertFromObjectDictionary("EndDate", payrollBenefitCode, default(DateTime?), ref conversionException, callbackAction),
										Active = StringConverter.ConvertFromObjectDictionary("Active", payrollBenefitCode, true, ref conversionException, callbackAction),
										Taxable = StringConverter.ConvertFromObjectDictionary("Taxable", payrollBenefitCode, false, ref conversionException, callbackAction),
										SubjectToFederalTax = StringConverter.ConvertFromObjectDictionary("SubjectToFederalTax", payrollBenefitCode, false, ref conversionException, callbackAction),
										SubjectToSocialSecurity = StringConverter.ConvertFromObjectDictionary("SubjectToSocialSecurity", payrollBenefitCode, false, ref conversionException, callbackAction),
										SubjectToMedicare = StringConverter.ConvertFromObjectDictionary("SubjectToMedicare", payrollBenefitCode, false, ref conversionException, callbackAction),
										SubjectToStateTax = StringConverter.ConvertFromObjectDictionary("SubjectToStateTax", payrollBenefitCode, false, ref conversionException, callbackAction),
										SubjectToLocalTax = StringConverter.ConvertFromObjectDictionary("SubjectToLocalTax", payrollBenefitCode, false, ref conversionException, callbackAction),
										SubjectToFuta = StringConverter.ConvertFromObjectDictionary("SubjectToFuta", payrollBenefitCode, false, ref conversionException, callbackAction),
										SubjectToSuta = StringConverter.ConvertFromObjectDictionary("SubjectToSuta", payrollBenefitCode, false, ref conversionException, callbackAction)
									};

									dIRSPayrollBenefitCodes.Add(dIRSPayrollBenefitCode);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master benefit codes data.");
							}
						}

						log.Info("Filling master Payroll Deduction Codes");
						if (currentSection == "PayrollDeductionCodesList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var payrollDeductionCode in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// Deduction flags fall back to null rather than false, so a
									// missing flag stays distinguishable from an explicit false
									// after conversion.
									DeductionCode dIRSPayrollDeductionCode = new DeductionCode
									{
										DeductionCodeID = StringConverter.ConvertFromObjectDictionary("DeductionCodeID", payrollDeductionCode, String.Empty, ref conversionException, callbackAction),
										DisplayName = StringConverter.ConvertFromObjectDictionary("DisplayName", payrollDeductionCode, String.Empty, ref conversionException, callbackAction),
										BeginDate = StringConverter.ConvertFromObjectDictionary("BeginDate", payrollDeductionCode, default(DateTime?), ref conversionException, callbackAction),
										EndDate = StringConverter.ConvertFromObjectDictionary("EndDate", payrollDeductionCode, default(DateTime?), ref conversionException, callbackAction),
										Active = StringConverter.ConvertFromObjectDictionary("Active", payrollDeductionCode, true, ref conversionException, callbackAction),
										TaxShelteredAnnuity = StringConverter.ConvertFromObjectDictionary("TaxShelteredAnnuity", payrollDeductionCode, default(bool?), ref conversionException, callbackAction),
										ShelteredFromFederalTax = StringConverter.ConvertFromObjectDictionary("ShelteredFromFederalTax", payrollDeductionCode, default(bool?), ref conversionException, callbackAction),
										ShelteredFromFica = StringConverter.ConvertFromObjectDictionary("ShelteredFromFica", payrollDeductionCode, default(bool?), ref conversionException, callbackAction),
										ShelteredFromStateTax = StringConverter.ConvertFromObjectDictionary("ShelteredFromStateTax", payrollDeductionCode, default(bool?), ref conversionException, callbackAction),
										ShelteredFromLocalTax = StringConverter.ConvertFromObjectDictionary("ShelteredFromLocalTax", payrollDeductionCode, default(bool?), ref conversionException, callbackAction),
										ShelteredFromFuta = StringConverter.ConvertFromObjectDictionary("ShelteredFromFuta", payrollDeductionCode, default(bool?), ref conversionException, callbackAction)
									};

									dIRSPayrollDeductionCodes.Add(dIRSPayrollDeductionCode);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master deduction codes data.");
							}
						}

						log.Info("Filling master Payroll Earnings Codes");
						if (currentSection == "PayrollEarningsCodesList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var payrollEarningCode in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// Only FlatFederalTaxRate and FlatStateTaxRate are decimals
									// here. Every flag apart from Active is nullable and falls
									// back to null.
									EarningsCode dIRSPayrollEarningsCode = new EarningsCode
									{
										EarningsCodeID = StringConverter.ConvertFromObjectDictionary("EarningsCodeID", payrollEarningCode, String.Empty, ref conversionException, callbackAction),
										DisplayName = StringConverter.ConvertFromObjectDictionary("DisplayName", payrollEarningCode, String.Empty, ref conversionException, callbackAction),
										Type = StringConverter.ConvertFromObjectDictionary("Type", payrollEarningCode, String.Empty, ref conversionException, callbackAction),
										BasePayCodeID = StringConverter.ConvertFromObjectDictionary("BasePayCodeID", payrollEarningCode, String.Empty, ref conversionException, callbackAction),
										Active = StringConverter.ConvertFromObjectDictionary("Active", payrollEarningCode, true, ref conversionException, callbackAction),
										IsTaxable = StringConverter.ConvertFromObjectDictionary("IsTaxable", payrollEarningCode, default(bool?), ref conversionException, callbackAction),
										IsSubjectToFederalTax = StringConverter.ConvertFromObjectDictionary("IsSubjectToFederalTax", payrollEarningCode, default(bool?), ref conversionException, callbackAction),
										IsSubjectToSocialSecurityTax = StringConverter.ConvertFromObjectDictionary("IsSubjectToSocialSecurityTax", payrollEarningCode, default(bool?), ref conversionException, callbackAction),
										IsSubjectToMedicareTax = StringConverter.ConvertFromObjectDictionary("IsSubjectToMedicareTax", payrollEarningCode, default(bool?), ref conversionException, callbackAction),
										IsSubjectToStateTax = StringConverter.ConvertFromObjectDictionary("IsSubjectToStateTax", payrollEarningCode, default(bool?), ref conversionException, callbackAction),
										IsSubjectToLocalTax = StringConverter.ConvertFromObjectDictionary("IsSubjectToLocalTax", payrollEarningCode, default(bool?), ref conversionException, callbackAction),
										IsSubjectToFUTA = StringConverter.ConvertFromObjectDictionary("IsSubjectToFUTA", payrollEarningCode, default(bool?), ref conversionException, callbackAction),
										IsSubjectToSUTA = StringConverter.ConvertFromObjectDictionary("IsSubjectToSUTA", payrollEarningCode, default(bool?), ref conversionException, callbackAction),
										FlatFederalTaxRate = StringConverter.ConvertFromObjectDictionary("FlatFederalTaxRate", payrollEarningCode, default(decimal?), ref conversionException, callbackAction),
										FlatStateTaxRate = StringConverter.ConvertFromObjectDictionary("FlatStateTaxRate", payrollEarningCode, default(decimal?), ref conversionException, callbackAction),
									};

									dIRSPayrollEarningsCodes.Add(dIRSPayrollEarningsCode);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master earnings codes data.");
							}
						}

						log.Info("Filling master Payroll Tax Codes");
						if (currentSection == "PayrollTaxCodesList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var payrollTaxCode in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// TaxLevel is converted as its stored string form and then
									// turned back into the enum. A missing TaxLevel therefore
									// becomes JurisdictionType.Local by way of Local's own DB
									// value.
									TaxCode dIRSPayrollTaxCode = new TaxCode
									{
										TaxCodeID = StringConverter.ConvertFromObjectDictionary("TaxCodeID", payrollTaxCode, String.Empty, ref conversionException, callbackAction),
										TaxLevel = StringConverter.ConvertFromObjectDictionary("TaxLevel", payrollTaxCode, JurisdictionType.Local.DBValue<string>(), ref conversionException, callbackAction).FromDBValue<JurisdictionType>(),
										EmployeePaid = StringConverter.ConvertFromObjectDictionary("EmployeePaid", payrollTaxCode, false, ref conversionException, callbackAction),
										DisplayName = StringConverter.ConvertFromObjectDictionary("DisplayName", payrollTaxCode, String.Empty, ref conversionException, callbackAction),
										TaxType = StringConverter.ConvertFromObjectDictionary("TaxType", payrollTaxCode, String.Empty, ref conversionException, callbackAction),
										SubType = StringConverter.ConvertFromObjectDictionary("SubType", payrollTaxCode, String.Empty, ref conversionException, callbackAction),
										TaxRate = StringConverter.ConvertFromObjectDictionary("TaxRate", payrollTaxCode, default(decimal?), ref conversionException, callbackAction),
										ExemptAmount = StringConverter.ConvertFromObjectDictionary("ExemptAmount", payrollTaxCode, default(decimal?), ref conversionException, callbackAction),
										FlatTaxAmount = StringConverter.ConvertFromObjectDictionary("FlatTaxAmount", payrollTaxCode, default(decimal?), ref conversionException, callbackAction),
									};

									dIRSPayrollTaxCodes.Add(dIRSPayrollTaxCode);
								}

								// Each FedCodes entry whose Code is not already a TaxCodeID is
								// added as an employee-paid federal withholding code, with every
								// rate and amount at zero. For example, four codes in the file
								// plus three FedCodes, one of which matches, gives six in all. Any
								// sees codes added earlier in this loop, so a code repeated in
								// FedCodes is added once. This runs only when a
								// PayrollTaxCodesList section exists and the records above did not
								// throw.
								foreach (var code in FedCodes)
								{
									if(dIRSPayrollTaxCodes.Any(i => i.TaxCodeID == code.Code) == false)
									{
										dIRSPayrollTaxCodes.Add(new TaxCode
										{
											DisplayName = code.FriendlyName,
											EmployeePaid = true,
											ExemptAmount = 0.00m,
											FlatTaxAmount = 0.00m,
											SubType = "Employee",
											TaxCodeID = code.Code,
											TaxLevel = JurisdictionType.Federal,
											TaxRate = 0.00m,
											TaxType = "Withholding"
										});
									}
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master tax codes data.");
							}
						}

						log.Info("Filling master Time Off Codes");
						if (currentSection == "TimeOffCodesList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								// earningCode is declared outside the loop but reassigned before
								// each record is built, so the lookup lambda sees the current
								// record's value.
								string earningCode = null;
								foreach (var timeOffCode in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// The link is found by EarningsCodeID among earnings codes
									// already collected. If the earnings section comes later in
									// the file, or the ID has no match, EarningCode is null.
									earningCode = StringConverter.ConvertFromObjectDictionary("EarningCodeID", timeOffCode, String.Empty, ref conversionException, callbackAction);
									TimeOffCode dIRSTimeOffCode = new TimeOffCode
									{
										TimeOffCodeID = StringConverter.ConvertFromObjectDictionary("TimeOffCodeID", timeOffCode, String.Empty, ref conversionException, callbackAction),
										Description = StringConverter.ConvertFromObjectDictionary("Description", timeOffCode, String.Empty, ref conversionException, callbackAction),
										EarningCode = dIRSPayrollEarningsCodes.FirstOrDefault(i => i.EarningsCodeID == earningCode)
									};

									// In verbose mode, ForeignKeyHandler gets the label, the key
									// and the match, which may be null. In every mode the time-off
									// code is added whether or not a match was found.
									if (Validation == ValidationMode.Verbose)
										ForeignKeyHandler("Payroll Earnings Code", earningCode, dIRSTimeOffCode.EarningCode);

									dIRSTimeOffCodes.Add(dIRSTimeOffCode);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master time off codes data.");

							}
						}
					}

					// Tax-form sections are read when any of the three module names efp, EFP or
					// emp-efp is active.
					if (ActiveModules.Contains("efp") || ActiveModules.Contains("EFP") || ActiveModules.Contains("emp-efp")) //Taxes
					{
						log.Info("Filling master 940 info");
						if (currentSection == "Company940sList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var company940 in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// ReportingYear falls back to 0 and every count and amount to
									// null, so after conversion a missing year looks like year 0.
									Company940 dIRSCompany940 = new Company940
									{
										ReportingYear = StringConverter.ConvertFromObjectDictionary("ReportingYear", company940, 0, ref conversionException, callbackAction),
										EmployeeCount = StringConverter.ConvertFromObjectDictionary("EmployeeCount", company940, default(int?), ref conversionException, callbackAction),
										TotalWages = StringConverter.ConvertFromObjectDictionary("TotalWages", company940, default(decimal?), ref conversionException, callbackAction),
										FUTAWages = StringConverter.ConvertFromObjectDictionary("FUTAWages", company940, default(decimal?), ref conversionException, callbackAction),
										PaymentsOver7K = StringConverter.ConvertFromObjectDictionary("PaymentsOver7K", company940, default(decimal?), ref conversionException, callbackAction),
										TotalPayments = StringConverter.ConvertFromObjectDictionary("TotalPayments", company940, default(decimal?), ref conversionException, callbackAction),
										ExemptPayments = StringConverter.ConvertFromObjectDictionary("ExemptPayments", company940, default(decimal?), ref conversionException, callbackAction)
									};

									dIRSCompany940s.Add(dIRSCompany940);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master company 940 data.");
								}
						}

						log.Info("Filling master 941 info");
						if (currentSection == "Company941sList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var company941 in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// QuarterEnd and ReportRanDate fall back to the current UTC
									// time, so records missing them take the time of this read.
									// Counts and amounts fall back to null.
									Company941 dIRSCompany941 = new Company941
									{
										QuarterEnd = StringConverter.ConvertFromObjectDictionary("QuarterEnd", company941, DateTime.UtcNow, ref conversionException, callbackAction),
										EmployeeCount = StringConverter.ConvertFromObjectDictionary("EmployeeCount", company941, default(int?), ref conversionException, callbackAction),
										WagesTipsOther = StringConverter.ConvertFromObjectDictionary("WagesTipsOther", company941, default(decimal?), ref conversionException, callbackAction),
										FederalTaxWithheld = StringConverter.ConvertFromObjectDictionary("FederalTaxWithheld", company941, default(decimal?), ref conversionException, callbackAction),
										SocialSecurityWages = StringConverter.ConvertFromObjectDictionary("SocialSecurityWages", company941, default(decimal?), ref conversionException, callbackAction),
										FicaSocialSecurityTaxRate = StringConverter.ConvertFromObjectDictionary("FicaSocialSecurityTaxRate", company941, default(decimal?), ref conversionException, callbackAction),
										TaxableTips = StringConverter.ConvertFromObjectDictionary("TaxableTips", company941, default(decimal?), ref conversionException, callbackAction),
										MedicareWagesAndTips = StringConverter.ConvertFromObjectDictionary("MedicareWagesAndTips", company941, default(decimal?), ref conversionException, callbackAction),
										FicaMedicareTaxRate = StringConverter.ConvertFromObjectDictionary("FicaMedicareTaxRate", company941, default(decimal?), ref conversionException, callbackAction),
										AdjustmentForTipsAndGroupTermLife = StringConverter.ConvertFromObjectDictionary("AdjustmentForTipsAndGroupTermLife", company941, default(decimal?), ref conversionException, callbackAction),
										AdjustmentForFractionOfCents = StringConverter.ConvertFromObjectDictionary("AdjustmentForFractionOfCents", company941, default(decimal?), ref conversionException, callbackAction),
										AdvancedEicPayments = StringConverter.ConvertFromObjectDictionary("AdvancedEicPayments", company941, default(decimal?), ref conversionException, callbackAction),
										EmployeeCobra = StringConverter.ConvertFromObjectDictionary("EmployeeCobra", company941, default(int?), ref conversionException, callbackAction),
										CobraPremiumTotal = StringConverter.ConvertFromObjectDictionary("CobraPremiumTotal", company941, default(decimal?), ref conversionException, callbackAction),
										NumberQualifiedThisQuarter = StringConverter.ConvertFromObjectDictionary("NumberQualifiedThisQuarter", company941, default(long?), ref conversionException, callbackAction),
										TotalQualifiedQuarter = StringConverter.ConvertFromObjectDictionary("TotalQualifiedQuarter", company941, default(long?), ref conversionException, callbackAction),
										NumberExemptEmpMarch = StringConverter.ConvertFromObjectDictionary("NumberExemptEmpMarch", company941, default(long?), ref conversionException, callbackAction),
										ExemptFicaWages = StringConverter.ConvertFromObjectDictionary("ExemptFicaWages", company941, default(decimal?), ref conversionException, callbackAction),
										ExemptFicaWagesMarch = StringConverter.ConvertFromObjectDictionary("ExemptFicaWagesMarch", company941, default(decimal?), ref conversionException, callbackAction),
										ReportRanDate = StringConverter.ConvertFromObjectDictionary("ReportRanDate", company941, DateTime.UtcNow, ref conversionException, callbackAction),
										TaxDueOnUnreportedTips = StringConverter.ConvertFromObjectDictionary("TaxDueOnUnreportedTips", company941, default(decimal?), ref conversionException, callbackAction),
										AdjustmentForSickPay = StringConverter.ConvertFromObjectDictionary("AdjustmentForSickPay", company941, default(decimal?), ref conversionException, callbackAction),
										AdditionalTaxableMedicareWagesTips = StringConverter.ConvertFromObjectDictionary("AdditionalTaxableMedicareWagesTips", company941, default(decimal?), ref conversionException, callbackAction),
										AdditionalMedicareTaxRate = StringConverter.ConvertFromObjectDictionary("AdditionalMedicareTaxRate", company941, default(decimal?), ref conversionException, callbackAction),
									};

									dIRSCompany941s.Add(dIRSCompany941);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master company 941 data.");
							}
						}

						log.Info("Filling master FUTA info");
						if (currentSection == "FederalUnemploymentMetaDataList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var federalUnemploymentData in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// Unlike the SUTA rows below, the FUTA rate and wage limit
									// fall back to 0.00 rather than null, and QuarterEnd falls
									// back to the current UTC time rather than null.
									FUTAMetaData dIRSFederalUnemploymentMetaDatum = new FUTAMetaData
									{
										QuarterEnd = StringConverter.ConvertFromObjectDictionary("QuarterEnd", federalUnemploymentData, DateTime.UtcNow, ref conversionException, callbackAction),
										FutaRate = StringConverter.ConvertFromObjectDictionary("FutaRate", federalUnemploymentData, .00m, ref conversionException, callbackAction),
										WageLimit = StringConverter.ConvertFromObjectDictionary("WageLimit", federalUnemploymentData, .00m, ref conversionException, callbackAction),
									};

									dIRSFederalUnemploymentMetaData.Add(dIRSFederalUnemploymentMetaDatum);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master futa data.");
							}
						}

						log.Info("Filling master SUTA info");
						if (currentSection == "StateUnemploymentMetaDataList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var stateUnemploymentData in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// Every SUTA rate, wage base and QuarterEnd is nullable and
									// falls back to null; only State and StateSutaID fall back to
									// empty text.
									SUTAMetaData dIRSStateUnemploymentMetaDatum = new SUTAMetaData
									{
										State = StringConverter.ConvertFromObjectDictionary("State", stateUnemploymentData, String.Empty, ref conversionException, callbackAction),
										StateSutaID = StringConverter.ConvertFromObjectDictionary("StateSutaID", stateUnemploymentData, String.Empty, ref conversionException, callbackAction),
										SutaTaxRate = StringConverter.ConvertFromObjectDictionary("SutaTaxRate", stateUnemploymentData, default(decimal?), ref conversionException, callbackAction),
										SutaWageBase = StringConverter.ConvertFromObjectDictionary("SutaWageBase", stateUnemploymentData, default(decimal?), ref conversionException, callbackAction),
										EmploymentTrainingRate = StringConverter.ConvertFromObjectDictionary("EmploymentTrainingRate", stateUnemploymentData, default(decimal?), ref conversionException, callbackAction),
										QuarterEnd = StringConverter.ConvertFromObjectDictionary("QuarterEnd", stateUnemploymentData, default(DateTime?), ref conversionException, callbackAction),
									};

									dIRSStateUnemploymentMetaData.Add(dIRSStateUnemploymentMetaDatum);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master suta data.");
							}
						}

						log.Info("Filling master State W2 info");
						if (currentSection == "StateW2IDsList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var stateW2IDs in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									StateW2ID dIRSStateW2ID = new StateW2ID
									{
										State = StringConverter.ConvertFromObjectDictionary("State", stateW2IDs, String.Empty, ref conversionException, callbackAction),
										W2ID = StringConverter.ConvertFromObjectDictionary("W2ID", stateW2IDs, String.Empty, ref conversionException, callbackAction),
									};

									dIRSStateW2IDs.Add(dIRSStateW2ID);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master state w2 id data.");
							}
						}
					}


					// Evaluation sections need emp-evl. Criteria must come before policies in the
					// file for the policy links below to resolve.
					if (ActiveModules.Contains("emp-evl"))
					{
						log.Info("Filling master Evaluation Criteria");
						if (currentSection == "EvaluationCriteriaList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var evaluationCriterium in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// CriteriaID falls back to null here, while Multiplier and
									// Order fall back to 0.
									EvaluationCriteria dIRSEvaluationCriterium = new EvaluationCriteria
									{
										CriteriaID = StringConverter.ConvertFromObjectDictionary("CriteriaID", evaluationCriterium, default(int?), ref conversionException, callbackAction),
										Multiplier = StringConverter.ConvertFromObjectDictionary("Multiplier", evaluationCriterium, 0, ref conversionException, callbackAction),
										Title = StringConverter.ConvertFromObjectDictionary("Title", evaluationCriterium, String.Empty, ref conversionException, callbackAction),
										Description = StringConverter.ConvertFromObjectDictionary("Description", evaluationCriterium, String.Empty, ref conversionException, callbackAction),
										Order = StringConverter.ConvertFromObjectDictionary("Order", evaluationCriterium, 0, ref conversionException, callbackAction),
									};

									dIRSEvaluationCriteria.Add(dIRSEvaluationCriterium);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master evaluation criteria data.");
							}
						}

						log.Info("Filling master Evaluation Policies");
						if (currentSection == "EvaluationPoliciesList")
						{
							try
							{
								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var evaluationPolicy in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									// Missing settings fall back to Active true and to the
									// CurrentDate, Years and Average options, through the same
									// DB-value round trip as TaxLevel. Offsets and TotalScoring
									// start as new empty objects that nothing in this method
									// fills.
									EvaluationPolicy dIRSEvaluationPolicy = new EvaluationPolicy
									{
										EvaluationPolicyID = StringConverter.ConvertFromObjectDictionary("EvaluationPolicyID", evaluationPolicy, String.Empty, ref conversionException, callbackAction),
										VersionName = StringConverter.ConvertFromObjectDictionary("VersionName", evaluationPolicy, String.Empty, ref conversionException, callbackAction),
										VersionNumber = StringConverter.ConvertFromObjectDictionary("VersionNumber", evaluationPolicy, 0, ref conversionException, callbackAction),
										Name = StringConverter.ConvertFromObjectDictionary("Name", evaluationPolicy, String.Empty, ref conversionException, callbackAction),
										Description = StringConverter.ConvertFromObjectDictionary("Description", evaluationPolicy, String.Empty, ref conversionException, callbackAction),
										Active = StringConverter.ConvertFromObjectDictionary("Active", evaluationPolicy, true, ref conversionException, callbackAction),
										RequireEmployeeToAcknowledge = StringConverter.ConvertFromObjectDictionary("RequireEmployeeToAcknowledge", evaluationPolicy, false, ref conversionException, callbackAction),
										CreatedDateUTC = StringConverter.ConvertFromObjectDictionary("CreatedDateUTC", evaluationPolicy, default(DateTime?), ref conversionException, callbackAction),
										StartDateField = StringConverter.ConvertFromObjectDictionary("StartDateField", evaluationPolicy, EvaluationStartDateOption.CurrentDate.DBValue<string>(), ref conversionException, callbackAction).FromDBValue<EvaluationStartDateOption>(),
										RecurrenceOffsetType = StringConverter.ConvertFromObjectDictionary("RecurrenceOffsetType", evaluationPolicy, RecurrenceOffsetType.Years.DBValue<string>(), ref conversionException, callbackAction).FromDBValue<RecurrenceOffsetType>(),
										RecurrenceValue = StringConverter.ConvertFromObjectDictionary("RecurrenceValue", evaluationPolicy, default(int?), ref conversionException, callbackAction),
										IncludeGoals = StringConverter.ConvertFromObjectDictionary("IncludeGoals", evaluationPolicy, false, ref conversionException, callbackAction),
										AllowEmployeeComments = StringConverter.ConvertFromObjectDictionary("AllowEmployeeComments", evaluationPolicy, false, ref conversionException, callbackAction),
										AllowManagerOverallComments = StringConverter.ConvertFromObjectDictionary("AllowManagerOverallComments", evaluationPolicy, false, ref conversionException, callbackAction),
										HowToCalculateTotal = StringConverter.ConvertFromObjectDictionary("HowToCalculateTotal", evaluationPolicy, HowToCalculateEvaluationTotal.Average.DBValue<string>(), ref conversionException, callbackAction).FromDBValue<HowToCalculateEvaluationTotal>(),
										OverallCommentIntructions = StringConverter.ConvertFromObjectDictionary("OverallCommentIntructions", evaluationPolicy, String.Empty, ref conversionException, callbackAction),
										Offsets = new List<int>()
										,TotalScoring = new EvaluationScoring ()
									};

									// Criteria links resolve against dIRSEvaluationCriteria as
									// filled so far. An ID with no match still adds an entry, and
									// that entry is null.
									dIRSEvaluationPolicy.Criteria = new SyncCollection<EvaluationCriteria>();
									int criteriaID = 0;
									EvaluationCriteria criteria;
									// CriteriaList and CriteriaScoringList are read with the
									// indexer and an as cast, without the TryGetValue check used
									// for benefit options. If either step throws, the section
									// catch ends the whole policies section, and only policies
									// already added are kept.
									foreach (var evaluationCritereum in (evaluationPolicy["CriteriaList"] as XMLSyncDataSection).syncObjectsList)
									{
										// A missing CriteriaID here falls back to 0, not null. For
										// example, a criterion stored without an ID has CriteriaID
										// null, and null == 0 is false, so a reference to it finds
										// nothing.
										criteriaID = StringConverter.ConvertFromObjectDictionary("CriteriaID", evaluationCritereum, 0, ref conversionException, callbackAction);
										criteria = dIRSEvaluationCriteria.FirstOrDefault(i=> i.CriteriaID == criteriaID);
										if (Validation == ValidationMode.Verbose)
											ForeignKeyHandler("Evaluation Criterion", criteriaID, criteria);
										dIRSEvaluationPolicy.Criteria.Add(criteria);
									}
									// Scoring rows keep file order. Word is text, and
									// WordListValue, RangeFrom and RangeTo are nullable integers
									// that fall back to null.
									dIRSEvaluationPolicy.CriteriaScoring = new List<EvaluationScoring>();
									EvaluationScoring scoring;
									foreach (var scoringCriteria in (evaluationPolicy["CriteriaScoringList"] as XMLSyncDataSection).syncObjectsList)
									{
										scoring = new EvaluationScoring { Word = StringConverter.ConvertFromObjectDictionary("Word", scoringCriteria, String.Empty, ref conversionException, callbackAction), WordListValue = StringConverter.ConvertFromObjectDictionary("WordListValue", scoringCriteria, default(int?), ref conversionException, callbackAction), RangeFrom = StringConverter.ConvertFromObjectDictionary("RangeFrom", scoringCriteria, default(int?), ref conversionException, callbackAction), RangeTo = StringConverter.ConvertFromObjectDictionary("RangeTo", scoringCriteria, default(int?), ref conversionException, callbackAction) };
										dIRSEvaluationPolicy.CriteriaScoring.Add(scoring);
									}
									// A policy is added only after both of its lists are read, so
									// a failure in either leaves that policy out entirely.
									dIRSEvaluationPolicies.Add(dIRSEvaluationPolicy);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master evaluation policy data.");
							}
						}
					}

					// Benefit sections need emp-bft. Providers must come before benefits in the
					// file, since options link only to providers already collected.
					if (ActiveModules.Contains("emp-bft"))
					{
						log.Info("Filling master Benefit Providers");
						if (currentSection == "ProvidersList")
						{
							try
							{

								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var provider in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									BenefitProvider dIRSBenefitProvider = new BenefitProvider
									{
										Name = StringConverter.ConvertFromObjectDictionary("Name", provider, String.Empty, ref conversionException, callbackAction),
										NativeProviderName = StringConverter.ConvertFromObjectDictionary("NativeProviderName", provider, String.Empty, ref conversionException, callbackAction),
										ProviderURL = StringConverter.ConvertFromObjectDictionary("ProviderURL", provider, String.Empty, ref conversionException, callbackAction)
									};

									dIRSBenefitProviders.Add(dIRSBenefitProvider);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								ReportUpSyncError(ex, "Error up-syncing master benefit provider data.");
							}
						}

						log.Info("Filling master Benefits");
						if (currentSection == "BenefitsList")
						{
							try
							{

								listSection = new XMLSyncDataSection(startNode, startNode.Name);
								foreach (var benefit in (listSection.syncObject[currentSection] as XMLSyncDataSection).syncObjectsList)
								{
									Benefit dIRSBenefit = new Benefit
									{
										Name = StringConverter.ConvertFromObjectDictionary("Name", benefit, String.Empty, ref conversionException, callbackAction),
										Description = StringConverter.ConvertFromObjectDictionary("Description", benefit, String.Empty, ref conversionException, callbackAction),
										AllowMultipleElections = StringConverter.ConvertFromObjectDictionary("AllowMultipleElections", benefit, false, ref conversionException, callbackAction),
										AllowMultipleCoverages = StringConverter.ConvertFromObjectDictionary("AllowMultipleCoverages", benefit, false, ref conversionException, callbackAction)
									};
									// Options is set to an empty collection before the OptionsList
									// check, so a benefit without options still has a non-null,
									// empty Options.
									dIRSBenefit.Options = new SyncCollection<BenefitOption>();
									object options;
									// TryGetValue makes OptionsList optional, unlike the policy
									// lists above.
									if (benefit.TryGetValue("OptionsList", out options))
									{
										// This inner try keeps a failure in one benefit's options
										// from dropping the benefit. Options added before the
										// failure stay, the rest are lost, and the benefit is
										// still added after the catch.
										try
										{
											BenefitOption dIRSBenefitOption;
											foreach (var option in (options as XMLSyncDataSection).syncObjectsList)
											{
												// ProviderID is matched against NativeProviderName,
												// not Name, of the providers collected so far. No
												// match leaves Provider null.
												string providerID = StringConverter.ConvertFromObjectDictionary("ProviderID", option, String.Empty, ref conversionException, callbackAction);
												dIRSBenefitOption = new BenefitOption
												{
													Name = StringConverter.ConvertFromObjectDictionary("Name", option, String.Empty, ref conversionException, callbackAction),
													NativeOptionName = StringConverter.ConvertFromObjectDictionary("NativeOptionName", option, String.Empty, ref conversionException, callbackAction),
													Description = StringConverter.ConvertFromObjectDictionary("Description", option, String.Empty, ref conversionException, callbackAction),
													VersionID = StringConverter.ConvertFromObjectDictionary("VersionID", option, 0, ref conversionException, callbackAction),
													BenefitEffectiveEndDate = StringConverter.ConvertFromObjectDictionary("BenefitEffectiveEndDate", option, default(DateTime?), ref conversionException, callbackAction),
													BenefitEffectiveStartDate = StringConverter.ConvertFromObjectDictionary("BenefitEffectiveStartDate", option, default(DateTime?), ref conversionException, callbackAction),
													Provider = dIRSBenefitProviders.FirstOrDefault(i => i.NativeProviderName == providerID)
												};
												if (Validation == ValidationMode.Verbose)
													ForeignKeyHandler("Provider", providerID, dIRSBenefitOption.Provider);
												// Coverages likewise start empty, and CoveragesList
												// is optional for each option.
												dIRSBenefitOption.Coverages = new SyncCollection<BenefitCoverage>();
												object coverages;
												if (option.TryGetValue("CoveragesList", out coverages))
												{
													// As with options, a failing coverage list keeps the
													// coverages already added, and the option itself is
													// still added.
													try
													{
														BenefitCoverage dIRSBenefitCoverage;
														foreach (var coverage in (coverages as XMLSyncDataSection).syncObjectsList)
														{
															// Three keys differ from the property names:
															// HrOptionCode feeds HROptionCode, EECost feeds
															// EmployeeCost and ERCost feeds EmployerCost. Both
															// costs fall back to null.
															dIRSBenefitCoverage = new BenefitCoverage
															{
																Name = StringConverter.ConvertFromObjectDictionary("Name", coverage, String.Empty, ref conversionException, callbackAction),
																Description = StringConverter.ConvertFromObjectDictionary("Description", coverage, String.Empty, ref conversionException, callbackAction),
																HROptionCode = StringConverter.ConvertFromObjectDictionary("HrOptionCode", coverage, String.Empty, ref conversionException, callbackAction),
																EmployeeCost = StringConverter.ConvertFromObjectDictionary("EECost", coverage, default(decimal?), ref conversionException, callbackAction),
																EmployerCost = StringConverter.ConvertFromObjectDictionary("ERCost", coverage, default(decimal?), ref conversionException, callbackAction)
															};

															dIRSBenefitOption.Coverages.Add(dIRSBenefitCoverage);
														}
													}
													catch (Exception ex)
													{
														log.Warn("error:", ex);
														ReportUpSyncError(ex, "Error up-syncing master benefits coverages data.");

													}
												}
												// Each option is added after its coverages, even
												// when the coverage catch fired.
												dIRSBenefit.Options.Add(dIRSBenefitOption);
											}
										}
										catch (Exception ex)
										{
											log.Warn("error:", ex);
											ReportUpSyncError(ex, "Error up-syncing master benefits options data.");
										}
									}
									dIRSBenefits.Add(dIRSBenefit);
								}
							}
							catch (Exception ex)
							{
								log.Warn("error:", ex);
								// Only failures outside the option handling reach here, such as
								// the section cast or a benefit's own fields. This catch reports a
								// fixed support message with the code 2222 instead of a
								// section-specific message.
								ReportUpSyncError(ex, "An unexpected network error occurred. Please contact Syvetix Support.", "2222");

							}
						}
						// This message is written on every pass while emp-bft is active; no
						// section is read for it.
						log.Info("Filling master Fringe Benefits");
					}

					// Runs after every branch, matched or not and even after a caught failure,
					// before the loop condition is checked again.
					startNode.EndCurrentSection();
				}


				// These assignments happen only after the loop. If an exception escapes the loop,
				// none of them run and the caller gets the exception instead of a partial sds.
				sds.Departments = dIRSDepartments;
				sds.Positions = dIRSPositions;
				sds.WorkLocations = dIRSWorkLocations;
				sds.Divisions = dIRSDivisions;
				sds.EmployeeClasses = dIRSEmployeeClasses;
				sds.PayrollBenefitCodes = dIRSPayrollBenefitCodes;
				sds.PayrollDeductionCodes = dIRSPayrollDeductionCodes;
				sds.PayrollEarningsCodes = dIRSPayrollEarningsCodes;
				sds.PayrollTaxCodes = dIRSPayrollTaxCodes;
				sds.MappedTaxCodes = dIRSMappedTaxCodes;
				sds.EmployeesTimeOffCodes = dIRSTimeOffCodes;
				sds.Company940s = dIRSCompany940s;
				sds.Company941s = dIRSCompany941s;
				sds.FederalUnemploymentMetaData = dIRSFederalUnemploymentMetaData;
				sds.StateUnemploymentMetaData = dIRSStateUnemploymentMetaData;
				sds.StateW2IDs = dIRSStateW2IDs;
				sds.EvaluationCriteria = dIRSEvaluationCriteria;
				sds.EvaluationPolicies = dIRSEvaluationPolicies;
				sds.Providers = dIRSBenefitProviders;
				sds.Benefits = dIRSBenefits;
				// Employees starts as an empty collection; nothing in this method fills it.
				sds.Employees = new SyncCollection<Employee>();

				// Advances the shared startNode once more after the loop ends. Code that keeps
				// reading through startNode continues from this position.
				startNode.Next();

				log.Debug("EXITING: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
				return sds;
			}
			catch (IOException ex)
			{
				// Each section catches its own errors, so only failures outside the sections reach
				// here, such as from GetStartNode, HasNextNode or EndCurrentSection. An
				// IOException is rewrapped with a message for the user, keeping the original as
				// the inner exception.
				throw new Exception("The Sync Connector cannot read your XML file. Please make sure it exists and is accessible, then try again.", ex);
			}
			catch
			{
				// Any other exception is rethrown with throw; so its original stack trace is kept.
				throw;
			}

		}




		#endregion
	}
}
