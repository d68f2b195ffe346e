/*
 * Builds one fully populated Employee per call for up-sync. It advances the employee reader, maps
 * the next row, then opens its own connection and fills each child collection from a GO_*TABLE
 * source keyed by EmployeeID, matching codes against the master lists in sds. Sections run in a
 * fixed order because later ones read earlier results: PrimaryAddress reads Addresses, benefit
 * dependents read Relations, and pay records read the names and Location. A section failure is
 * logged and usually reported, and the employee is still returned. A null return means the reader
 * has no rows left.
 */
using Dapper;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using Syvetix.Sync.Schema.Tables.Evals;
using Syvetix.Sync.SyncDataAdapter;
using log4net;
using SmartFormat;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;


namespace Syvetix.Sync
{
	public abstract partial class SqlSyncDataAdapterBase : SyncDataAdapterBase, IFilterableAdapter, IDownSyncable
	{
		/// <summary>
		/// Callers call this repeatedly until it returns null. startingIndex is handed to
		/// AdvanceEmployeeReader before any row is read.
		/// </summary>
		protected virtual Schema.Tables.Employees.Employee GetNextEmployee(SqlSyncDataReader NextEmployeeReader, int startingIndex = 0)
		{
			log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
			// Runs outside the try below, so a failure while advancing reaches the caller without
			// the global log message.
			AdvanceEmployeeReader(NextEmployeeReader, startingIndex);
			try
			{
				// The loop only continues past rows whose mapping failed. The first row that
				// yields a non-null emp is returned, so one call can consume several rows.
				while (NextEmployeeReader.Read())
				{
					Employee emp = null;
					try
					{
						// If MapToObject throws, emp stays null and the catch at the end skips to
						// the next row.
						emp = SqlExtensions.MapToObject<Employee>(NextEmployeeReader);
						// Child queries run on this separate connection while NextEmployeeReader
						// stays on the current row. It is opened once per employee, shared by
						// every section below, and closed when the employee is done.
						using (var Conn = new SqlConnection(SqlConfig.ConnectionString))
						{
							Conn.Open();
							// Class carries only the ID from the row and isn't looked up in a
							// master list, unlike the lookups that follow.
							emp.Class = new EmployeeClass { ClassID = NextEmployeeReader.GetString("Class") };
							// Department, Division and Position match their ID exactly and are
							// null when nothing matches. Location compares both sides in lower
							// case and treats a null column as "".
							emp.Department = sds.Departments.Where(i => i.DepartmentID == NextEmployeeReader.GetString("Department")).FirstOrDefault();
							emp.Division = sds.Divisions.FirstOrDefault(d => d.DivisionID == NextEmployeeReader.GetString("Division"));
							emp.Location = sds.WorkLocations.Where(i => i.LocationID.ToLower() == (NextEmployeeReader.GetString("Location") ?? "").ToLower()).FirstOrDefault();
							emp.Position = sds.Positions.Where(i => i.PositionID == NextEmployeeReader.GetString("Position")).FirstOrDefault();
							emp.EnrolledInDirectDeposit = NextEmployeeReader.GetBool("ActiveEmployeeDirectDeposit");
							emp.EthnicOrigin = NextEmployeeReader.GetString("EthnicOrigin").FromDBValue<EthnicOrigin>();
							emp.Expenses = new SyncCollection<EmployeeExpense>();
							emp.Gender = NextEmployeeReader.GetString("Gender").FromDBValue<Gender>();
							// MostRecentHireDate is read from the BenefitAdjustedDate column.
							emp.MostRecentHireDate = NextEmployeeReader.GetDateTime("BenefitAdjustedDate");
							emp.SSN = NextEmployeeReader.GetString("SocialSecurityNumber");
							emp.Suffix = NextEmployeeReader.GetString("SuffixName");
							emp.SupervisorEmployeeID = NextEmployeeReader.GetString("NativeSupervisorID");
							// TerminationDate stays null when DateInactivated is NULL.
							emp.TerminationDate = NextEmployeeReader.GetDateTimeNullable("DateInactivated");
							emp.TimeEntries = new SyncCollection<EmployeeTimeEntry>();

							//Tables
							var emplParams = new SqlParameter[] { new SqlParameter("@EmployeeID", emp.EmployeeID) };

							#region Addresses
							{
								// Each of the 17 sections calls sds.AddProgress once at its start,
								// so a fully filled employee adds 17 steps. When a section
								// rethrows, the sections after it add none.
								sds.AddProgress();

								var addresses = new SyncCollection<ContactInformation>();
								// Unlike most sections, a TableNotAvailableException or
								// SqlSyncDataReaderCastException here is rethrown. It reaches the
								// per-employee catch, which returns the employee with only Class
								// and the fields above set.
								try
								{
									var emplAddsQuery = "SELECT * FROM [dbo].[GO_EmployeeAddressesTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrAdds = GetTableReader("[dbo].[GO_EmployeeAddressesTABLE]", Conn, emplAddsQuery, emplParams))
									{
										while (sdrAdds.Read())
										{
											ContactInformation contactInformation = SqlExtensions.MapToObject<ContactInformation>(sdrAdds);
											contactInformation.Address1 = sdrAdds.GetString("AddressOne");
											contactInformation.Address2 = sdrAdds.GetString("AddressTwo");
											contactInformation.Address3 = sdrAdds.GetString("AddressThree");
											contactInformation.AddressID = sdrAdds.GetString("EmployeeAddressID");
											contactInformation.FaxExtension = string.Empty;
											string phone1 = sdrAdds.GetString("PhoneOne") ?? "";
											string phone2 = sdrAdds.GetString("PhoneTwo") ?? "";
											string phone3 = sdrAdds.GetString("PhoneThree") ?? "";
											// Each phone value holds the number in its first 10
											// characters and an extension after them. For a
											// 16-character value, characters 0–9 become the
											// number, 10–13 the extension, and the last two are
											// dropped. A value of 10 characters or fewer gets an
											// empty extension.
											contactInformation.Phone1 = phone1.Length > 10 ? phone1.Substring(0, 10) : phone1;
											contactInformation.Phone1Extension = phone1.Length > 10 ? (phone1.Length > 14 ? phone1.Substring(10, 4) : phone1.Substring(10)) : string.Empty;
											contactInformation.Phone2 = phone2.Length > 10 ? phone2.Substring(0, 10) : phone2;
											contactInformation.Phone2Extension = phone2.Length > 10 ? (phone2.Length > 14 ? phone2.Substring(10, 4) : phone2.Substring(10)) : string.Empty;
											contactInformation.Phone3 = phone3.Length > 10 ? phone3.Substring(0, 10) : phone3;
											contactInformation.Phone3Extension = phone3.Length > 10 ? (phone3.Length > 14 ? phone3.Substring(10, 4) : phone3.Substring(10)) : string.Empty;
											addresses.Add(contactInformation);
										}
									}
								}
								catch (TableNotAvailableException ex) { throw; }
								catch (SqlSyncDataReaderCastException ex) { throw; }
								catch (Exception ex)
								{
									// Any other failure is logged and reported, and addresses
									// keeps the rows read before it, because the assignment below
									// runs after the catch.
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing address data for employee: {EmployeeID}", emp), "");
								}
								emp.Addresses = addresses;
							}
							//Select the address from the list that is pointed to by the employee's "Primary Address" column, and
							//set the employee's primiary address to that
							emp.PrimaryAddress = emp.Addresses.Where(i => i.AddressID == NextEmployeeReader.GetString("PrimaryAddressCode")).FirstOrDefault();
							#endregion

							#region Relations (Contacts)
							{
								sds.AddProgress();

								// Contacts and then dependents go into this single list. The
								// benefit section later matches dependents by Order against it.
								var relations = new SyncCollection<EmployeeRelation>();

								#region Contacts
								{
									try
									{
										var emplContactsQuery = "SELECT * FROM [dbo].[GO_EmployeeContactsTABLE] WHERE [EmployeeID] = @EmployeeID";
										using (var sdrConts = GetTableReader("[dbo].[GO_EmployeeContactsTABLE]", Conn, emplContactsQuery, emplParams))
										{
											while (sdrConts.Read())
											{
												var contact = new EmployeeRelation();
												// GO_EmployeeContactsTABLE has no columns for these
												// fields, so contacts get fixed values: active,
												// unknown gender, non-smoker, no SSN and no student
												// status.
												contact.Active = true;
												contact.Comments = string.Empty;
												var phoneStr = sdrConts.GetString("WorkPhone") ?? "";
												contact.ContactInformation = new ContactInformation
												{
													Address1 = sdrConts.GetString("AddressOne"),
													City = sdrConts.GetString("City"),
													Phone1 = sdrConts.GetString("HomePhone"),
													Phone2 = phoneStr.Length > 10 ? phoneStr.Substring(0, 10) : phoneStr,
													Phone2Extension = phoneStr.Length > 10 ? (phoneStr.Length > 14 ? phoneStr.Substring(10, 4) : phoneStr.Substring(10)) : string.Empty,
													State = sdrConts.GetString("State")
												};

												// Split always returns at least one element, so
												// FirstName is never missing. An empty ContactName
												// gives [""], and FirstName becomes "".
												var names = (sdrConts.GetString("ContactName") ?? "").Split(' ');
												contact.FirstName = names.Length >= 1 ? names[0] : string.Empty;
												contact.Gender = Schema.Enums.Gender.Unknown;
												contact.IsSmoker = false;
												// The words of the name map as follows. "Ann Lee"
												// gives first Ann and last Lee. "Ann B Lee" gives
												// first Ann, middle B and last Lee. With four words,
												// "A B C D" gives last C, and D is dropped.
												contact.LastName = names.Length > 1 ? (names.Length > 2 ? names[2] : names[1]) : string.Empty;
												contact.MiddleInitial = names.Length > 2 ? names[1] : string.Empty;
												// Order comes from SequenceNumber. If a contact and
												// a dependent share a number, the benefit-dependent
												// lookup finds the contact, because contacts are
												// added first.
												contact.Order = sdrConts.GetInt("SequenceNumber");
												contact.RelationType = RelationType.Contact;
												contact.SSN = string.Empty;
												contact.StudentStatus = Schema.Enums.StudentStatus.NotSpecified;
												relations.Add(contact);
											}
										}
									}
									//No table on the other end, don't report an error, don't display a message
									catch (TableNotAvailableException ex) { }
									catch (SqlSyncDataReaderCastException ex) { }
									catch (Exception ex)
									{
										log.Warn("error: ", ex);
										ReportUpSyncError(ex, Smart.Format("Error up-syncing contact data for employee: {EmployeeID}", emp), "");
									}
								}
								#endregion

								#region Dependents
								{
									try
									{
										var emplDependentsQuery = "SELECT * FROM [dbo].[GO_EmployeeDependentsTABLE] WHERE [EmployeeID] = @EmployeeID";
										using (var sdrDeps = GetTableReader("[dbo].[GO_EmployeeDependentsTABLE]", Conn, emplDependentsQuery, emplParams))
										{
											while (sdrDeps.Read())
											{
												var contact = new EmployeeRelation();
												contact.Active = true;
												// A dependent's BirthDate stays null when the column
												// is NULL.
												contact.BirthDate = sdrDeps.GetDateTimeNullable("BirthDate");
												contact.Comments = sdrDeps.GetString("Comments");
												var phoneStr = sdrDeps.GetString("WorkPhone") ?? "";
												contact.ContactInformation = new ContactInformation
												{
													Address1 = sdrDeps.GetString("AddressOne"),
													Address2 = sdrDeps.GetString("AddressTwo"),
													City = sdrDeps.GetString("City"),
													Phone1 = sdrDeps.GetString("HomePhone"),
													Phone2 = phoneStr.Length > 10 ? phoneStr.Substring(0, 10) : phoneStr,
													Phone2Extension = phoneStr.Length > 10 ? (phoneStr.Length > 14 ? phoneStr.Substring(10, 4) : phoneStr.Substring(10)) : string.Empty,
													State = sdrDeps.GetString("State"),
													ZipCode = sdrDeps.GetString("ZipCode")
												};

												contact.FirstName = sdrDeps.GetString("FirstName");
												// Gender, Relationship and FullTimeStudent are text
												// columns turned into enums by FromDBValue.
												contact.Gender = (sdrDeps.GetString("Gender")).FromDBValue<Schema.Enums.Gender>();
												contact.IsSmoker = false;
												contact.LastName = sdrDeps.GetString("LastName");
												contact.MiddleInitial = sdrDeps.GetString("MiddleInitial");
												contact.Order = sdrDeps.GetInt("SequenceNumber");
												contact.RelationToEmployee = (sdrDeps.GetString("Relationship")).FromDBValue<RelationToEmployee>();
												contact.RelationType = RelationType.Dependent;
												contact.SSN = sdrDeps.GetString("SocialSecurityNumber");
												contact.StudentStatus = (sdrDeps.GetString("FullTimeStudent")).FromDBValue<StudentStatus>();
												relations.Add(contact);
											}
										}
									}
									//No table on the other end, don't report an error, don't display a message
									catch (TableNotAvailableException ex) { }
									catch (SqlSyncDataReaderCastException ex) { }
									catch (Exception ex)
									{
										log.Warn("error: ", ex);
										ReportUpSyncError(ex, Smart.Format("Error up-syncing dependent data for employee: {EmployeeID}", emp), "");
									}
								}
								#endregion

								// Assigned only after both blocks, so a failure in contacts still
								// leaves the dependents in the list.
								emp.Relations = relations;
							}
							#endregion

							//Benefits
							{
								sds.AddProgress();

								var benefits = new SyncCollection<EmployeeBenefitCoverageElection>();
								try
								{
									var emplBCEQuery = "SELECT * FROM [dbo].[GO_EmployeeFringeBenefitElectedCoveragesTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrCoverages = GetTableReader("[dbo].[GO_EmployeeFringeBenefitElectedCoveragesTABLE]", Conn, emplBCEQuery, emplParams))
									{
										while (sdrCoverages.Read())
										{
											// Each elected coverage row becomes one election. The
											// approval, creation and finalize times are all set to
											// the moment of this read, not taken from the
											// database.
											EmployeeBenefitCoverageElection bce = SqlExtensions.MapToObject<EmployeeBenefitCoverageElection>(sdrCoverages);
											//The status column is a varchar(20) because they decided to make it flexible. It can hold any string. Anything other than 'Active' is considered not active though.
											bce.Active = string.Compare(sdrCoverages.GetString("Status"), "Active", true) == 0;
											bce.ApprovedTimeUTC = DateTime.UtcNow;
											bce.CreatedTimeUTC = DateTime.UtcNow;
											// Every election built here is marked "PRIMARY".
											bce.ElectionType = "PRIMARY";
											bce.FinalizedTimeUTC = DateTime.UtcNow;
											bce.ReviewedBy = string.Empty;

											DateTime? start = null;
											DateTime? end = null;
											BenefitCoverage bc = new BenefitCoverage();
											// Searches every benefit, option and coverage for the
											// first coverage whose HROptionCode equals CoverageID,
											// and the found flag breaks out of all three loops.
											// With no match, CoverageInfo is an empty
											// BenefitCoverage and both election dates stay null.
											var found = false;
											foreach (var benefit in sds.Benefits)
											{
												foreach (var option in benefit.Options)
												{
													foreach (var coverage in option.Coverages)
													{
														if (coverage.HROptionCode == sdrCoverages.GetString("CoverageID"))
														{
															bc = coverage;
															// start takes the option's end date and end takes
															// its start date. The assignments below cross them
															// back, so ElectionEndDate receives
															// BenefitEffectiveEndDate and ElectionStartDate
															// receives BenefitEffectiveStartDate.
															start = option.BenefitEffectiveEndDate;
															end = option.BenefitEffectiveStartDate;
															found = true; break;
														}
													}
													if (found) break;
												}
												if (found) break;
											}
											bce.ElectionEndDate = start;
											bce.ElectionStartDate = end;
											bce.CoverageInfo = bc;

											// Keys the dependent and retirement-tier queries by
											// the coverage code as well as by the employee's
											// shared EmployeeID parameter.
											SqlParameter[] coverageDependentParams = {
														new SqlParameter("@HROptionCode", sdrCoverages.GetString("CoverageID")),
														emplParams[0]
													};

											//Overriden dependents
											var dependents = new SyncCollection<EmployeeBenefitCoverageElectionDependent>();
											try
											{
												// Reassigning emplBCEQuery doesn't affect the
												// coverage reader, whose command was already
												// executed.
												emplBCEQuery = "SELECT [DependentID], [DependentAmount] FROM [dbo].[GO_EmployeeFringeBenefitEnrolledDependentsTABLE] WHERE [EmployeeID] = @EmployeeID AND [Benefit] = @HROptionCode";
												using (var sdrCoverageDependents = GetTableReader("[dbo].[GO_EmployeeFringeBenefitEnrolledDependentsTABLE]", Conn,
													emplBCEQuery,
													coverageDependentParams))
												{
													while (sdrCoverageDependents.Read())
													{
														var bced = SqlExtensions.MapToObject<EmployeeBenefitCoverageElectionDependent>(sdrCoverageDependents);
														// Matches the dependent whose Order equals
														// DependentID. It relies on the Relations section
														// having run first, and gives null when no relation
														// matches.
														bced.Dependent = emp.Relations
															.Where(i => i.Order == sdrCoverageDependents.GetInt("DependentID"))
															.FirstOrDefault();
														dependents.Add(bced);
													}
												}
											}
											//No table on the other end, don't report an error, don't display a message
											catch (TableNotAvailableException ex) { }
											catch (SqlSyncDataReaderCastException ex) { }
											catch (Exception ex)
											{
												log.Warn("error: ", ex);
												ReportUpSyncError(ex, Smart.Format("Error up-syncing fringe benefit elected coverage data for employee: {EmployeeID}", emp), "");
											}
											bce.CoveredDependents = dependents;

											//Overriden retirement contributions
											var contributions = new SyncCollection<EmployeeBenefitCoverageElectionRetirementContibution>();
											// This block has no separate catch for
											// SqlSyncDataReaderCastException, so a cast error here
											// is logged and reported like any other error.
											try
											{
												emplBCEQuery = "SELECT * FROM [dbo].[GO_EmployeeRetirementElectionTiersTABLE] WHERE [EmployeeID] = @EmployeeID AND [Benefit] = @HROptionCode";

												using (var sdrCoverageTiers = GetTableReader("[dbo].[GO_EmployeeRetirementElectionTiersTABLE]", Conn,
													emplBCEQuery,
													coverageDependentParams))
												{
													while (sdrCoverageTiers.Read())
													{
														var smartCersity = new EmployeeBenefitCoverageElectionRetirementContibution();
														string premiumMethod = sdrCoverageTiers.GetString("PremiumMethod");
														decimal defaultContributionAmount = 0;
														// A blank PremiumMethod becomes "Fixed". Only the
														// exact text "Fixed" selects the Amount columns
														// below; any other method selects the Percent
														// columns.
														smartCersity.ContributionType = string.IsNullOrWhiteSpace(premiumMethod) ? "Fixed" : premiumMethod;
														smartCersity.IsTiered = true;

														var tiers = new SyncCollection<EmployeeBenefitCoverageElectionRetirementContributionTier>();
														var tier = new EmployeeBenefitCoverageElectionRetirementContributionTier();

														// Tiers are added in the order 4, 3, 2, 1. A NULL
														// Min or Max becomes 0 in the tier.
														tier.ContributionAmount = smartCersity.ContributionType == "Fixed" ? sdrCoverageTiers.GetDecimal("Tier4Amount") : sdrCoverageTiers.GetDecimal("Tier4Percent");
														tier.LowerBounds = sdrCoverageTiers.GetDecimalNullable("Tier4Min") ?? 0;
														tier.UpperBounds = sdrCoverageTiers.GetDecimalNullable("Tier4Max") ?? 0;
														// The default amount comes from the last tier, in
														// 4-to-1 order, whose Max is NULL. If Tier4Max and
														// Tier1Max are NULL, the Tier1 amount wins. If no
														// Max is NULL, the default stays 0.
														if (sdrCoverageTiers.GetDecimalNullable("Tier4Max") == null)
															defaultContributionAmount = tier.ContributionAmount;
														tiers.Add(tier);

														tier = new EmployeeBenefitCoverageElectionRetirementContributionTier();
														tier.ContributionAmount = smartCersity.ContributionType == "Fixed" ? sdrCoverageTiers.GetDecimal("Tier3Amount") : sdrCoverageTiers.GetDecimal("Tier3Percent");
														tier.LowerBounds = sdrCoverageTiers.GetDecimalNullable("Tier3Min") ?? 0;
														tier.UpperBounds = sdrCoverageTiers.GetDecimalNullable("Tier3Max") ?? 0;
														tiers.Add(tier);
														if (sdrCoverageTiers.GetDecimalNullable("Tier3Max") == null)
															defaultContributionAmount = tier.ContributionAmount;

														tier = new EmployeeBenefitCoverageElectionRetirementContributionTier();
														tier.ContributionAmount = smartCersity.ContributionType == "Fixed" ? sdrCoverageTiers.GetDecimal("Tier2Amount") : sdrCoverageTiers.GetDecimal("Tier2Percent");
														tier.LowerBounds = sdrCoverageTiers.GetDecimalNullable("Tier2Min") ?? 0;
														tier.UpperBounds = sdrCoverageTiers.GetDecimalNullable("Tier2Max") ?? 0;
														tiers.Add(tier);
														if (sdrCoverageTiers.GetDecimalNullable("Tier2Max") == null)
															defaultContributionAmount = tier.ContributionAmount;

														tier = new EmployeeBenefitCoverageElectionRetirementContributionTier();
														tier.ContributionAmount = smartCersity.ContributionType == "Fixed" ? sdrCoverageTiers.GetDecimal("Tier1Amount") : sdrCoverageTiers.GetDecimal("Tier1Percent");
														tier.LowerBounds = sdrCoverageTiers.GetDecimalNullable("Tier1Min") ?? 0;
														tier.UpperBounds = sdrCoverageTiers.GetDecimalNullable("Tier1Max") ?? 0;
														tiers.Add(tier);
														if (sdrCoverageTiers.GetDecimalNullable("Tier1Max") == null)
															defaultContributionAmount = tier.ContributionAmount;

														smartCersity.ContributionTiers = tiers;
														smartCersity.DefaultContributionAmount = defaultContributionAmount;

														contributions.Add(smartCersity);
													}
												}
											}
											//No table on the other end, don't report an error, don't display a message
											catch (TableNotAvailableException ex) { }
											catch (Exception ex)
											{
												log.Warn("error: ", ex);
												ReportUpSyncError(ex, Smart.Format("Error up-syncing fringe benefit elected coverage data for employee: {EmployeeID}", emp), "");
											}

											bce.RetirementContributions = contributions;
											benefits.Add(bce);
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing fringe benefit elected coverage data for employee: {EmployeeID}", emp), "");
								}
								// The election list is assigned after the catch, so elections read
								// before a failure are kept.
								emp.BenefitCoverageElections = benefits;
							}

							//Custom fields
							{
								sds.AddProgress();

								var customFields = new SyncCollection<EmployeeCustomField>();

								// The two user-defined columns on the employee row always become
								// the first two custom fields, even when they are empty.
								var CompanyCustomField1 = NextEmployeeReader.GetString("UserDefinedOne");
								customFields.Add(new EmployeeCustomField
								{
									DatabaseKey = "[dbo].[UPR00100].[USERDEF1]",
									DataType = "string",
									Enabled = true,
									FieldLabel = "User Defined 1",
									FieldValue = CompanyCustomField1 ?? string.Empty
								});

								var CompanyCustomField2 = NextEmployeeReader.GetString("UserDefinedTwo");
								customFields.Add(new EmployeeCustomField
								{
									DatabaseKey = "[dbo].[UPR00100].[USERDEF2]",
									DataType = "string",
									Enabled = true,
									FieldLabel = "User Defined 2",
									FieldValue = CompanyCustomField2 ?? string.Empty
								});

								try
								{
									var custQuery = "SELECT * FROM [dbo].[GO_EmployeeAdditionalFieldsTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrCustFields = GetTableReader("[dbo].[GO_EmployeeAdditionalFieldsTABLE]", Conn, custQuery, emplParams))
									{
										while (sdrCustFields.Read())
										{
											var customField = SqlExtensions.MapToObject<EmployeeCustomField>(sdrCustFields);
											// Additional fields whose DatabaseKey is already
											// present are skipped, so the first occurrence wins. A
											// row keyed "[dbo].[UPR00100].[USERDEF1]" can't
											// replace User Defined 1.
											if (!customFields.Any(i => i.DatabaseKey == customField.DatabaseKey))
											{
												customFields.Add(customField);
											}
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing additional field data for employee: {EmployeeID}", emp), "");
								}
								emp.CustomFields = customFields;
							}

							#region Deductions
							{
								sds.AddProgress();

								var deductions = new SyncCollection<EmployeeDeductionCode>();
								try
								{
									var emplDeductionCodeQuery = "SELECT * FROM [dbo].[GO_EmployeeDeductionsTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrDedCodes = GetTableReader("[dbo].[GO_EmployeeDeductionsTABLE]", Conn, emplDeductionCodeQuery, emplParams))
									{
										while (sdrDedCodes.Read())
										{
											var ded = SqlExtensions.MapToObject<EmployeeDeductionCode>(sdrDedCodes);
											// The row stores Inactive, so Active is its inverse.
											ded.Active = sdrDedCodes.GetBool("Inactive") ? false : true;
											// Only the master ID is trimmed. A master "DED1  "
											// matches a row value "DED1", but a row value "DED1 "
											// matches nothing.
											ded.DeductionCode = sds.PayrollDeductionCodes.Where(i => i.DeductionCodeID.Trim() == sdrDedCodes.GetString("DeductionCode")).FirstOrDefault();

											// An unknown code stops reading this employee's
											// deductions. The exception is reported by the general
											// catch, and only the deductions read before it are
											// kept.
											if (ded.DeductionCode == null)
											{
												throw new MissingMasterListCodeException(SyncCodeType.Deduction, sdrDedCodes.GetString("DeductionCode"));
											}

											deductions.Add(ded);
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing deduction code data for employee: {EmployeeID}", emp), "");
								}
								emp.DeductionCodes = deductions;
							}
							#endregion

							#region DirectDeposit
							{
								sds.AddProgress();

								var payAccounts = new SyncCollection<EmployeeDirectDeposit>();
								try
								{
									var emplDDAInfoQuery = "SELECT * FROM [dbo].[GO_EmployeeDDAInfoTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrPayAccounts = GetTableReader("[dbo].[GO_EmployeeDDAInfoTABLE]", Conn, emplDDAInfoQuery, emplParams))
									{
										while (sdrPayAccounts.Read())
										{
											var payAccount = SqlExtensions.MapToObject<EmployeeDirectDeposit>(sdrPayAccounts);
											// AccountType is stored as text and turned into the
											// enum by FromDBValue.
											payAccount.AccountType = sdrPayAccounts.GetString("AccountType").FromDBValue<DirectDepositAccountType>();

											payAccounts.Add(payAccount);
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing direct deposit data for employee: {EmployeeID}", emp), "");
								}

								emp.DirectDepositAccounts = payAccounts;
							}
							#endregion

							#region Evals
							{
								sds.AddProgress();

								var evalList = new SyncCollection<EmployeeEvaluation>();
								try
								{
									var emplEvalQuery = "SELECT * FROM [dbo].[GO_EmployeeEvaluationsTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrEvals = GetTableReader("[dbo].[GO_EmployeeEvaluationsTABLE]", Conn, emplEvalQuery, emplParams))
									{
										while (sdrEvals.Read())
										{
											var eval = new EmployeeEvaluation();
											string policyID = sdrEvals.GetString("PolicyID");
											eval.Active = true;
											eval.ApprovedTimeUTC = sdrEvals.GetDateTimeNullable("LastReviewDate");
											// With no LastReviewDate, CreatedTimeUTC falls back to
											// now, while the approved and submitted times stay
											// null.
											eval.CreatedTimeUTC = sdrEvals.GetDateTimeNullable("LastReviewDate") ?? DateTime.UtcNow;
											eval.EvaluationPolicy = sds.EvaluationPolicies.Where(i => i.EvaluationPolicyID == policyID).FirstOrDefault();
											eval.OverallManagerFeedback = string.Empty;
											// Every evaluation read here is marked Approved,
											// whatever the row holds.
											eval.ReviewStatus = ("Approved").FromDBValue<EvaluationReviewStatus>();
											// Signature is built from the employee's own first and
											// last name, joined by a space.
											eval.Signature = string.Concat(emp.FirstName, " ", emp.LastName);
											eval.SubmittedTimeUTC = sdrEvals.GetDateTimeNullable("LastReviewDate");

											#region EvalScores
											{
												var scores = new SyncCollection<EmployeeEvaluationCriteriaScore>();
												try
												{
													// Scores are keyed by employee and PolicyID. Reusing
													// emplEvalQuery doesn't affect the evaluations
													// reader, which is already open.
													emplEvalQuery = "SELECT * FROM [dbo].[GO_EmployeeEvaluationScoresTABLE] WHERE [EmployeeID] = @EmployeeID AND [PolicyID] = @PolicyID";
													SqlParameter[] eval_SchedParams = {emplParams[0], new SqlParameter("@PolicyID",policyID)};
													using (var sdrScore = GetTableReader("[dbo].[GO_EmployeeEvaluationScoresTABLE]", Conn,
														emplEvalQuery,
														eval_SchedParams))
													{
														while (sdrScore.Read())
														{
															var score = new EmployeeEvaluationCriteriaScore();
															// The ?. operator makes a missing policy give a null
															// Criteria instead of throwing. A policy that exists
															// but has no criterion with that Title also gives
															// null.
															score.Criteria = sds.EvaluationPolicies.Where(i => i.EvaluationPolicyID == policyID)
																.FirstOrDefault()?.Criteria.Where(i => i.Title == sdrScore.GetString("Criteria")).FirstOrDefault();

															//Note: these should never be NULL, because the EmployeeEvaluationScore.JSON file expects them to not be null. UpSync will break if they are null.
															score.EmployeeFeedback = string.Empty;
															score.ManagerFeedback = sdrScore.GetString("Comments");

															score.Score = sdrScore.GetInt("ReviewScore");

															scores.Add(score);
														}
													}
												}
												//No table on the other end, don't report an error, don't display a message
												catch (TableNotAvailableException ex) { }
												catch (SqlSyncDataReaderCastException ex) { }
												catch (Exception ex)
												{
													log.Warn("error: ", ex);
													ReportUpSyncError(ex, Smart.Format("Error up-syncing evaluation score data for employee: {EmployeeID}", emp), "");
												}
												eval.CriteriaScores = scores;
												// OverallScore is the plain sum of the criterion
												// scores, so scores 3, 4 and 5 give 12. With no
												// scores it is 0.
												eval.OverallScore = scores.Sum(i => i.Score);
											}
											#endregion

											evalList.Add(eval);
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing evaluation data for employee: {EmployeeID}", emp), "");
								}
								emp.Evaluations = evalList;
							}
							#endregion

							#region HR Data
							{
								sds.AddProgress();

								try
								{
									var emplHRDataQuery = "SELECT * FROM [dbo].[GO_EmployeeHRDataTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrHRData = GetTableReader("[dbo].[GO_EmployeeHRDataTABLE]", Conn, emplHRDataQuery, emplParams))
									{
										// Only the first HR row is used. With no rows, emp.HRData
										// is left as MapToObject produced it.
										if (sdrHRData.Read())
										{
											var hrData = SqlExtensions.MapToObject<EmployeeHRData>(sdrHRData);
											emp.HRData = hrData;
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing hr data for employee: {EmployeeID}", emp), "");
								}
							}
							#endregion

							#region Pay Codes
							{
								sds.AddProgress();

								var payCodes = new SyncCollection<EmployeeEarningsCode>();
								try
								{
									var emplPayCodeQuery = "SELECT * FROM [dbo].[GO_EmployeePayCodeAssignmentsTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrPayCodes = GetTableReader("[dbo].[GO_EmployeePayCodeAssignmentsTABLE]", Conn, emplPayCodeQuery, emplParams))
									{
										while (sdrPayCodes.Read())
										{
											var payCode = SqlExtensions.MapToObject<EmployeeEarningsCode>(sdrPayCodes);
											// Earnings codes must match the master ID exactly. An
											// unknown code throws, and the employee keeps the pay
											// codes read before it.
											var paycodeID = sdrPayCodes.GetString("PaycodeID");
											payCode.EarningsCode = sds.PayrollEarningsCodes.Where(i => i.EarningsCodeID == paycodeID).FirstOrDefault();

											if (payCode.EarningsCode == null)
											{
												throw new MissingMasterListCodeException(SyncCodeType.Earnings, paycodeID, 2226);
											}

											payCodes.Add(payCode);
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing pay code assignment data for employee: {EmployeeID}", emp), "");
								}
								emp.EarningsCodes = payCodes;
							}
							#endregion

							#region Local Tax Codes
							{
								sds.AddProgress();

								var localTaxCodes = new SyncCollection<EmployeeTaxCode>();
								try
								{
									var emplLocalTaxcodeQuery = "SELECT * FROM [dbo].[GO_EmployeeLocalTaxCodesTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrTaxCodes = GetTableReader("[dbo].[GO_EmployeeLocalTaxCodesTABLE]", Conn, emplLocalTaxcodeQuery, emplParams))
									{
										while (sdrTaxCodes.Read())
										{
											var taxCode = new EmployeeTaxCode();
											// As with deductions, the Inactive column is inverted
											// to get Active.
											taxCode.Active = sdrTaxCodes.GetBool("Inactive") ? false : true;

											var localTax = sdrTaxCodes.GetString("LocalTax");
											taxCode.PayrollTaxCode = sds.PayrollTaxCodes.Where(i => i.TaxCodeID == localTax).FirstOrDefault();

											if (taxCode.PayrollTaxCode == null)
											{
												// A local tax code missing from the master list is
												// reported with SyncCodeType.State.
												throw new MissingMasterListCodeException(SyncCodeType.State, localTax, 2226);
											}

											localTaxCodes.Add(taxCode);
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing local tax code data for employee: {EmployeeID}", emp), "");
								}
								emp.PayrollTaxCodes = localTaxCodes;
							}
							#endregion

							#region Pay Runs
							{
								sds.AddProgress();

								// Each pay record row becomes an EmployeePayRecord. Its benefits,
								// deductions, direct deposits, earnings, taxes and time-off
								// balances are read with nested readers on the same connection
								// while the pay-record reader stays open.
								var payRuns = new SyncCollection<EmployeePayRecord>();
								try
								{
									var emplPayRunQuery = "SELECT * FROM [dbo].[GO_EmployeePayRecordsTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrRecords = GetTableReader("[dbo].[GO_EmployeePayRecordsTABLE]", Conn, emplPayRunQuery, emplParams))
									{
										while (sdrRecords.Read())
										{
											var record = SqlExtensions.MapToObject<EmployeePayRecord>(sdrRecords);

											record.Address1 = sdrRecords.GetString("EmployeeAddress1");
											record.Address2 = sdrRecords.GetString("EmployeeAddress2");
											record.BatchID = sdrRecords.GetString("BatchCode");

											// A null BatchCode is reported with code 2231, but the
											// record is still built and kept.
											if(record.BatchID == null)
											{
												ReportUpSyncError(new Exception("GO_EmployeePayRecords.BatchCode was null"), "SQL view has incorrect column data.", emp.EmployeeID, 2231);
											}

											record.City = sdrRecords.GetString("EmployeeCity");
											record.Country = sdrRecords.GetString("EmployeeCountry");

											record.Custom1 = sdrRecords.GetString("EmpUserDefined1");
											record.Custom2 = sdrRecords.GetString("EmpUserDefined2");
											record.Department = sds.Departments.Where(i => i.DepartmentID == sdrRecords.GetString("EmployeeDepartment")).FirstOrDefault();
											// Name and Location come from the employee built
											// above, not from the pay-record row.
											record.FirstName = emp.FirstName;
											record.LastName = emp.LastName;
											record.Location = emp.Location;
											record.RecordID = sdrRecords.GetInt("PayRecordRowID");
											record.RecordType = (sdrRecords.GetString("RecordType")).FromDBValue<RecordType>();
											record.SSN = sdrRecords.GetString("EmployeeSSN");
											record.StateOrProvince = sdrRecords.GetString("EmployeeState");

											record.W4AdditionalWithholding = sdrRecords.GetDecimal("FederalAdditionalWithholding");
											record.W4Exemptions = sdrRecords.GetInt("FederalExemptions");
											record.W4FilingStatus = (sdrRecords.GetString("FederalFilingStatus")).FromDBValue<W4FilingStatus>();

											record.Zip = sdrRecords.GetString("EmployeePostal");

											// Check number, check date and batch together with the
											// employee identify a pay record's child rows in the
											// benefit, deduction, earnings and tax tables.
											var p = new SqlParameter[]
											{
												new SqlParameter("@EmployeeID", emp.EmployeeID),
												new SqlParameter("@CheckNumber", record.CheckNumber),
												new SqlParameter("@CheckDate", record.CheckDate),
												new SqlParameter("@BatchID", record.BatchID)
											};

											#region Benefit Details
											{
												var benefitDetails = new SyncCollection<BenefitDetail>();
												// Pay-record sub-sections rethrow
												// TableNotAvailableException and
												// SqlSyncDataReaderCastException. The pay-records
												// catch rethrows them again, so they end at the
												// per-employee catch and the employee is returned
												// without PayRecords and the later sections.
												try
												{
													emplPayRunQuery = "SELECT * FROM [dbo].[GO_EmployeePayRecordBenefitsTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber AND [CheckDate] = @CheckDate AND [BatchCode] = @BatchID";
													using (var sdr = GetTableReader("[dbo].[GO_EmployeePayRecordBenefitsTABLE]", Conn, emplPayRunQuery, p))
													{
														while (sdr.Read())
														{
															var benefitDetail = SqlExtensions.MapToObject<BenefitDetail>(sdr);
															var benefitCode = sdr.GetString("Code");

															// A blank code skips the lookup, so BenefitCode
															// stays null and the check below throws with that
															// blank code.
															if (!string.IsNullOrWhiteSpace(benefitCode))
															{
																// This rigamarole is opposed to building a query parameter. The way the condition is evaluated
																//	by IL has terrible performance that duplicates itself per row. Such that if you have 45k rows,
																// It makes 45k new lambdas and indexes across all of them, for such as simple query.
																benefitDetail.BenefitCode = sds.PayrollBenefitCodes.Where(i => i.BenefitCodeID.Trim() == benefitCode).FirstOrDefault();
															}

															if (benefitDetail.BenefitCode == null)
															{
																throw new MissingMasterListCodeException(SyncCodeType.Benefit, benefitCode);
															}

															benefitDetail.NativeRowID = sdr.GetIntNullable("RowID");

															benefitDetails.Add(benefitDetail);
														}
													}
												}
												catch (TableNotAvailableException ex) { throw; }
												catch (SqlSyncDataReaderCastException ex) { throw; }
												catch (Exception ex)
												{
													log.Warn("error : ", ex);
													ReportUpSyncError(ex, Smart.Format("Error up-syncing pay record benefit data for employee: {EmployeeID}", emp), "");
												}
												record.Benefits = benefitDetails;
												// The total is the sum of BenefitAmount over the
												// details read, or 0 when there are none or the
												// first row failed.
												record.TotalBenefits = benefitDetails.Sum(i => i.BenefitAmount);
											}
											#endregion

											#region Deduction Details
											{
												var dedDetails = new SyncCollection<DeductionDetail>();
												try
												{
													emplPayRunQuery = "SELECT * FROM [dbo].[GO_EmployeePayRecordDeductionsTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber AND [CheckDate] = @CheckDate AND [BatchCode] = @BatchID";
													using (var sdr = GetTableReader("[dbo].[GO_EmployeePayRecordDeductionsTABLE]", Conn, emplPayRunQuery, p))
													{
														while (sdr.Read())
														{
															var dedDetail = SqlExtensions.MapToObject<DeductionDetail>(sdr);
															var dedCodeId = sdr.GetString("Code");
															// Same one-sided trim as the employee deduction
															// lookup: only the master ID is trimmed.
															dedDetail.DeductionCode = sds.PayrollDeductionCodes.Where(i => i.DeductionCodeID.Trim() == dedCodeId).FirstOrDefault();

															if (dedDetail.DeductionCode == null)
															{
																throw new MissingMasterListCodeException(SyncCodeType.Deduction, dedCodeId, 2226);
															}

															dedDetail.NativeRowID = sdr.GetIntNullable("RowID");
															dedDetails.Add(dedDetail);
														}
													}
												}
												catch (TableNotAvailableException ex) { throw; }
												catch (SqlSyncDataReaderCastException ex) { throw; }
												catch (Exception ex)
												{
													log.Warn("error : ", ex);
													ReportUpSyncError(ex, Smart.Format("Error up-syncing pay record deduction data for employee: {EmployeeID}", emp), "");
												}
												record.Deductions = dedDetails;
												record.TotalDeductions = dedDetails.Sum(i => i.DeductionAmount);
											}
											#endregion

											#region Direct Deposit Details
											{
												var directDeposits = new SyncCollection<DirectDepositDetail>();
												try
												{
													// Direct deposit history is matched only by employee
													// and check number, not by check date or batch.
													var p2 = new SqlParameter[]{
														emplParams[0],
														new SqlParameter("@CheckNumber", record.CheckNumber)};
													emplPayRunQuery = "SELECT * FROM [dbo].[GO_EmployeePayRecordDirectDepositHistoryTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber";
													using (var sdr = GetTableReader("[dbo].[GO_EmployeePayRecordDirectDepositHistoryTABLE]", Conn, emplPayRunQuery, p2))
													{
														while (sdr.Read())
														{
															var directDeposit = SqlExtensions.MapToObject<DirectDepositDetail>(sdr);
															directDeposit.TransactionCode = sdr.GetInt("TransactionType");
															directDeposits.Add(directDeposit);
														}
													}
												}
												catch (TableNotAvailableException ex) { throw; }
												catch (SqlSyncDataReaderCastException ex) { throw; }
												catch (Exception ex)
												{
													// Other failures in this sub-section are only
													// logged, not reported, and the record keeps
													// whatever direct deposits were read.
													log.Warn("error : ", ex);
												}
												record.DirectDeposits = directDeposits;
											}
											#endregion

											#region Earnings Details
											{
												var earnings = new SyncCollection<EarningsDetail>();
												try
												{
													emplPayRunQuery = "SELECT * FROM [dbo].[GO_EmployeePayRecordEarningsTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber AND [CheckDate] = @CheckDate AND [BatchCode] = @BatchID";
													using (var sdrEarnings = GetTableReader("[dbo].[GO_EmployeePayRecordEarningsTABLE]", Conn, emplPayRunQuery, p))
													{
														while (sdrEarnings.Read())
														{
															var earning = SqlExtensions.MapToObject<EarningsDetail>(sdrEarnings);

															var earningCode = sdrEarnings.GetString("Code");
															earning.EarningsCode = sds.PayrollEarningsCodes.Where(i => i.EarningsCodeID == earningCode).FirstOrDefault();

															if (earning.EarningsCode == null)
															{
																throw new MissingMasterListCodeException(SyncCodeType.Earnings, earningCode, 2226);
															}

															// Only tax codes at the Local level are considered,
															// and LocalTaxCode is null when none matches.
															earning.LocalTaxCode = sds.PayrollTaxCodes.FirstOrDefault(t => t.TaxLevel == JurisdictionType.Local && t.TaxCodeID == sdrEarnings.GetString("LocalTaxCode"));

															earning.NativeRowID = sdrEarnings.GetIntNullable("RowID");
															earning.SutaState = sdrEarnings.GetString("SutaCode");

															earning.Custom1 = string.Empty;
															earning.Custom2 = string.Empty;
															earnings.Add(earning);
														}
													}
												}
												catch (TableNotAvailableException ex) { throw; }
												catch (SqlSyncDataReaderCastException ex) { throw; }
												catch (Exception ex)
												{
													// As with direct deposits, earnings failures are
													// only logged, so the record's earnings may be
													// incomplete without a reported error.
													log.Warn("error : ", ex);
												}
												record.Earnings = earnings;
												// TotalEarnings sums EarnedAmount over the earnings
												// actually read.
												record.TotalEarnings = earnings.Sum(i => i.EarnedAmount);
											}
											#endregion

											#region Tax Details
											{
												var taxDetails = new SyncCollection<TaxDetail>();
												try
												{
													emplPayRunQuery = "SELECT * FROM [dbo].[GO_EmployeePayRecordTaxesTABLE] WHERE [EmployeeID] = @EmployeeID AND [CheckNumber] = @CheckNumber AND [CheckDate] = @CheckDate AND [BatchCode] = @BatchID";
													using (var sdrTaxes = GetTableReader("[dbo].[GO_EmployeePayRecordTaxesTABLE]", Conn, emplPayRunQuery, p))
													{
														while (sdrTaxes.Read())
														{
															var taxDetail = SqlExtensions.MapToObject<TaxDetail>(sdrTaxes);

															var code = sdrTaxes.GetString("Code");

															// A blank tax code ends this record's tax list at
															// that row, because the throw is caught below.
															if (string.IsNullOrWhiteSpace(code))
															{
																throw new SqlSyncDataReaderException("GO_EmployeePayRecordTaxes has a null or empty tax code");
															}

															var subType = sdrTaxes.GetString("SubType");

															// A blank SubType is normalized to the empty string,
															// so blank and empty subtypes find the same master
															// code.
															if (string.IsNullOrWhiteSpace(subType))
															{
																subType = string.Empty;
															}

															var jurisType = JurisdictionType.State;

															// A code in FedCodes is always Federal. Otherwise
															// the JurisdictionType column decides.
															if (FedCodes.Any(i => i.Code == code))
															{
																jurisType = JurisdictionType.Federal;
															}
															else
															{
																// A failed parse leaves the enum's default value. A
																// numeric string such as "99" parses, but is not a
																// defined member, so the check below turns it into
																// Other.
																Enum.TryParse(sdrTaxes.GetString("JurisdictionType"), out jurisType);

																if (!Enum.IsDefined(typeof(JurisdictionType), jurisType))
																{
																	jurisType = JurisdictionType.Other;
																}
															}

															//Check if the master list already has this tax code.
															//It should but just in case.
															lock(sds.PayrollTaxCodes)
															{
																// The lock on the shared master list keeps the
																// find-then-add below from being interleaved with
																// another caller that locks the same list. The match
																// needs both TaxCodeID and SubType.
																var taxCode = sds.PayrollTaxCodes.FirstOrDefault(i => i.TaxCodeID == code && i.SubType == subType);

																if (taxCode == null)
																{
																	log.Info("Tax code '" + code + "' not found in master list. Creating new TaxCode object and adding it to master list.");
																	// An unknown code is added to the master list with
																	// zero rates, so later rows with the same code and
																	// subtype find it.
																	taxDetail.Code = new TaxCode
																	{
																		DisplayName = sdrTaxes.GetString("CodeDescription"),
																		EmployeePaid = sdrTaxes.GetBool("EmployeeVisible"),
																		ExemptAmount = 0.00M,
																		FlatTaxAmount = 0.00M,
																		SubType = subType,
																		TaxCodeID = code,
																		TaxLevel = jurisType,
																		TaxRate = 0.00M,
																		TaxType = "Withholding"
																	};

																	sds.PayrollTaxCodes.Add(taxDetail.Code);
																}
																else
																{
																	taxDetail.Code = taxCode;
																	// The master TaxCode object is shared, so this row's
																	// EmployeeVisible overwrites EmployeePaid for every
																	// record that refers to it.
																	taxDetail.Code.EmployeePaid = sdrTaxes.GetBool("EmployeeVisible");
																}
															}

															taxDetail.NativeRowID = sdrTaxes.GetIntNullable("RowID");
															taxDetail.TaxAmountJustOnTips = 0.00M;

															taxDetail.Custom1 = string.Empty;
															taxDetail.Custom2 = string.Empty;

															taxDetails.Add(taxDetail);
														}
													}
												}
												catch (TableNotAvailableException ex) { throw; }
												catch (SqlSyncDataReaderCastException ex) { throw; }
												catch (Exception ex)
												{
													// Tax failures are only logged. record.Taxes still
													// gets the details read before the failure.
													log.Warn("error : ", ex);
												}
												record.Taxes = taxDetails;
											}
											#endregion
											// Only taxes whose code is EmployeePaid count toward
											// TotalTaxes. It reads the flag as the rows above last
											// set it.
											record.TotalTaxes = record.Taxes.Where(i => i.Code.EmployeePaid).Sum(i => i.TaxAmount);

											#region Start/End dates
											try
											{
												// The period runs from the earliest start to the
												// latest end across earnings and taxes. Earnings
												// starting on the 1st and 3rd, with a tax starting
												// on the 2nd, give a period start on the 1st. With
												// no rows, both dates are null.
												var dateList = new List<DateTime>();
												dateList.AddRange(record.Earnings.Select(i => i.StartDate));
												dateList.AddRange(record.Taxes.Select(i => i.StartDate));

												var endDates = new List<DateTime>();
												endDates.AddRange(record.Earnings.Select(i => i.EndDate));
												endDates.AddRange(record.Taxes.Select(i => i.EndDate));

												record.PeriodStartDate = dateList.Count > 0 ? dateList.Min() : (DateTime?)null;
												record.PeriodEndDate = endDates.Count > 0 ? endDates.Max() : (DateTime?)null;
											}
											catch (Exception ex)
											{
												log.Warn("error : ", ex);
											}
											#endregion

											#region TimeOff
											{
												var timeOffBalanceHistory = new SyncCollection<TimeOffBalanceHistory>();
												try
												{
													SqlParameter[] TimeParams = { new SqlParameter("@EmployeeID", emp.EmployeeID), new SqlParameter("@CheckNumber", record.CheckNumber), new SqlParameter("@CheckDate", record.CheckDate)};
													// A balance belongs to this check when its
													// CheckNumber matches or is NULL, and its
													// DateObservedUTC is within 14 days of CheckDate in
													// either direction. A gap of 14 days is in and 15 is
													// out. NOLOCK reads without waiting for locks.
													emplPayRunQuery = @"SELECT * FROM [dbo].[GO_EmployeePayRecordTimeOffBalancesTABLE] (NOLOCK)
														WHERE [EmployeeID] = @EmployeeID AND ISNULL([CheckNumber],@CheckNumber) = @CheckNumber 
														AND ABS(DATEDIFF(DAY,@CheckDate, [DateObservedUTC])) < 15;";

													using (var sdrTO = GetTableReader("[dbo].[GO_EmployeePayRecordTimeOffBalancesTABLE]", Conn, emplPayRunQuery, TimeParams))
													{
														while (sdrTO.Read())
														{
															var timeOffBalance = SqlExtensions.MapToObject<TimeOffBalanceHistory>(sdrTO);
															// Each balance is stamped with the pay record's
															// check number, including rows whose CheckNumber was
															// NULL.
															timeOffBalance.CheckNumber = record.CheckNumber;
															timeOffBalance.CurrentlyActive = true;
															// TimeOffCode is null when the code isn't in the
															// master list, and the balance is still kept.
															timeOffBalance.TimeOffCode = sds.EmployeesTimeOffCodes.Where(i => i.TimeOffCodeID == sdrTO.GetString("TimeOffCode")).FirstOrDefault();
															timeOffBalanceHistory.Add(timeOffBalance);
														}
													}
												}
												catch (TableNotAvailableException ex) { throw; }
												catch (SqlSyncDataReaderCastException ex) { throw; }
												catch (Exception ex)
												{
													log.Warn("error : ", ex);
												}
												record.TimeOffBalances = timeOffBalanceHistory;
											}
											#endregion

											payRuns.Add(record);
										}
									}
								}
								catch (TableNotAvailableException ex) { throw; }
								catch (SqlSyncDataReaderCastException ex) { throw; }
								catch (Exception ex)
								{
									// Errors that reach this catch drop every pay record not yet
									// added, and they are reported once for the employee.
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing pay record data for employee: {EmployeeID}", emp), "");
								}

								emp.PayRecords = payRuns;
							}
							#endregion

							#region Primary Pay Code
							{
								sds.AddProgress();

								try
								{
									var emplAnnualSalaryQuery = "SELECT * FROM [dbo].[GO_EmployeeAnnualSalariesTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdrPayCodes = GetTableReader("[dbo].[GO_EmployeeAnnualSalariesTABLE]", Conn, emplAnnualSalaryQuery, emplParams))
									{
										// Only the first salary row is used. Unlike other earnings
										// lookups, an unknown PayCode leaves EarningsCode null
										// instead of throwing.
										if (sdrPayCodes.Read())
										{
											var payCode = SqlExtensions.MapToObject<EmployeePrimaryPayCode>(sdrPayCodes);
											payCode.EarningsCode = sds.PayrollEarningsCodes.Where(i => i.EarningsCodeID == sdrPayCodes.GetString("PayCode")).FirstOrDefault();

											payCode.PayRateFrequency = sdrPayCodes.GetString("PayRateFrequency").FromDBValue<EmployeePayRateFrequency>();
											emp.PrimaryPayCode = payCode;
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing annual salary data for employee: {EmployeeID}", emp), "");
								}
							}
							#endregion

							#region State Withholding Exemptions
							{
								sds.AddProgress();

								var stateWEx = new SyncCollection<EmployeeStateExemption>();
								// A missing table or a cast error here is rethrown to the
								// per-employee catch, so the later sections are skipped for this
								// employee.
								try
								{
									var emplStateWQuery = "SELECT * FROM [dbo].[GO_EmployeeStateWithholdingExemptionsTABLE] WHERE [EmployeeID] = @EmployeeID";
									using (var sdr = GetTableReader("[dbo].[GO_EmployeeStateWithholdingExemptionsTABLE]", Conn, emplStateWQuery, emplParams))
									{
										while (sdr.Read())
										{
											var wEx = SqlExtensions.MapToObject<EmployeeStateExemption>(sdr);
											stateWEx.Add(wEx);
										}
									}
								}
								catch (TableNotAvailableException ex) { throw; }
								catch (SqlSyncDataReaderCastException ex) { throw; }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing state withholding exemption data for employee: {EmployeeID}", emp), "");
								}
								emp.StateExemptions = stateWEx;
							}
							#endregion

							#region Federal Withholding Exemptions
							{
								sds.AddProgress();

								var fedWEx = new SyncCollection<EmployeeFederalExemption>();
								// A missing federal exemptions table is ignored, but a cast error
								// is rethrown and ends this employee's fill.
								try
								{
									var emplFedQuery = "SELECT * FROM [dbo].[GO_EmployeeFederalWithholdingExemptionsTABLE] WHERE [EmployeeID] = @EmployeeID";

									using (var sdr = GetTableReader("[dbo].[GO_EmployeeFederalWithholdingExemptionsTABLE]", Conn, emplFedQuery, emplParams))
									{
										while (sdr.Read())
										{
											var federalEx = SqlExtensions.MapToObject<EmployeeFederalExemption>(sdr);
											fedWEx.Add(federalEx);
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { throw; }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing federal withholding exemption data for employee: {EmployeeID}", emp), "");
								}
								emp.FederalExemptions = fedWEx;
							}
							#endregion

							#region SUTA
							//SUTA records are only necessary for EFP clients.
							{
								sds.AddProgress();

								var sutaInfos = new SyncCollection<EmployeeSutaInfo>();
								// The module check is case-sensitive apart from the two spellings
								// listed. Without an EFP module, SutaInfos is an empty collection
								// and no query runs.
								if (ActiveModules.Contains("efp") || ActiveModules.Contains("EFP") || ActiveModules.Contains("emp-efp"))
								{
									// When the query runs, a missing table or a cast error is
									// rethrown, like the state exemptions.
									try
									{
										var emplSutaQuery = "SELECT * FROM [dbo].[GO_EmployeeSUTAWagesTABLE] WHERE [EmployeeID] = @EmployeeID";

										using (var sdrStuas = GetTableReader("[dbo].[GO_EmployeeSUTAWagesTABLE]", Conn, emplSutaQuery, emplParams))
										{
											while (sdrStuas.Read())
											{
												var suta = SqlExtensions.MapToObject<EmployeeSutaInfo>(sdrStuas);

												sutaInfos.Add(suta);
											}
										}
									}
									catch (TableNotAvailableException ex) { throw; }
									catch (SqlSyncDataReaderCastException ex) { throw; }
									catch (Exception ex)
									{
										log.Warn("error: ", ex);
										ReportUpSyncError(ex, Smart.Format("Error up-syncing SUTA data for employee: {EmployeeID}", emp), "");
									}
								}
								emp.SutaInfos = sutaInfos;
							}
							#endregion

							#region TimeOff Balances
							{
								sds.AddProgress();

								var timeOffBalanceHistory = new SyncCollection<EmployeeTimeOffBalanceHistory>();
								// Balances are read only when "emp-timeoff" is active; otherwise
								// the history stays empty.
								if (ActiveModules.Contains("emp-timeoff"))
								{
									try
									{
										// Only these three columns are read, so the other
										// properties keep whatever MapToObject assigns without
										// them.
										var emplTimeOffQuery = "SELECT [Balance], [DateObservedUTC], [TimeOffCode] FROM [dbo].[GO_EmployeeTimeOffBalancesTABLE] WHERE [EmployeeID] = @EmployeeID";
										using (var sdr = GetTableReader("[dbo].[GO_EmployeeTimeOffBalancesTABLE]", Conn, emplTimeOffQuery, emplParams))
										{
											while (sdr.Read())
											{
												var timeOffBalance = SqlExtensions.MapToObject<EmployeeTimeOffBalanceHistory>(sdr);
												timeOffBalance.CurrentlyActive = true;

												timeOffBalance.TimeOffCode = sds.EmployeesTimeOffCodes.Where(i => i.TimeOffCodeID == sdr.GetString("TimeOffCode")).FirstOrDefault();
												timeOffBalanceHistory.Add(timeOffBalance);
											}
										}
									}
									//No table on the other end, don't report an error, don't display a message
									catch (TableNotAvailableException ex) { }
									catch (SqlSyncDataReaderCastException ex) { }
									catch (Exception ex)
									{
										log.Warn("error: ", ex);
										ReportUpSyncError(ex, Smart.Format("Error up-syncing pay record time off balance data for employee: {EmployeeID}", emp), "");
									}
								}
								emp.TimeOffBalanceHistory = timeOffBalanceHistory;
							}
							#endregion

							#region W4s
							{
								sds.AddProgress();

								var w4s = new SyncCollection<EmployeeW4>();
								try
								{
									var emplW4sQuery = "SELECT * FROM [dbo].[GO_EmployeeW4sTABLE] WHERE [EmployeeID] = @EmployeeID";

									using (var sdr = GetTableReader("[dbo].[GO_EmployeeW4sTABLE]", Conn, emplW4sQuery, emplParams))
									{
										while (sdr.Read())
										{
											var w4 = SqlExtensions.MapToObject<EmployeeW4>(sdr);

											w4.Active = true;
											// Each W4 read here is marked active, with a creation
											// time of the moment it was read, not a stored date.
											w4.CreateDateUtc = DateTime.UtcNow;
											// The filing status is text, turned into
											// W4FilingStatus by FromDBValue.
											w4.W4FilingMaritalStatus = sdr.GetString("W4FilingMaritalStatus").FromDBValue<W4FilingStatus>();

											w4s.Add(w4);
										}
									}
								}
								//No table on the other end, don't report an error, don't display a message
								catch (TableNotAvailableException ex) { }
								catch (SqlSyncDataReaderCastException ex) { }
								catch (Exception ex)
								{
									log.Warn("error: ", ex);
									ReportUpSyncError(ex, Smart.Format("Error up-syncing w4 data for employee: {EmployeeID}", emp), "");
								}
								emp.W4s = w4s;
							}
							#endregion
						}
					}
					catch (Exception ex2)
					{
						log.Debug("Error filling up an employee object. I'll just return what I have and continue...", ex2);
						ReportUpSyncError(ex2, Smart.Format("Error up-syncing data for employee: {EmployeeID}", emp), "");
						// With no employee mapped, the row is skipped and the loop reads the next
						// one. Otherwise control falls through to return the partly filled
						// employee, whose remaining sections stay unset.
						if (emp == null) continue;
					} //There was a problem filling up an employee object. I'll just return what I have and continue...

					log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
					// Returns after the first mapped row, so the reader stays positioned for the
					// next call.
					return emp;
				}
			}
			catch (Exception ex) //There was a global problem getting employee data. It's time to stop reading.
			{
				// Reached when something outside the per-employee catch fails, such as Read
				// itself. The scan stops and the exception goes to the caller.
				log.Debug("GetNextEmployee threw a global exception. I guess we're done grabbing employees....", ex);
				throw ex;
			} //There are no more results
			log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
			// Reached only when Read returns false, meaning no employee rows are left.
			return null;
		}
	}
}
