/*
 * Builds a new sync data set of company master data by reading a series of SQL tables in a fixed
 * order and mapping each row into schema objects. Each table is read in its own try block, so one
 * failing table is logged and reported while the rest still load; a missing table is either logged
 * as optional or rethrown to the outer handler, which ends all further reading. Payroll, e-file,
 * evaluation and benefit tables are read only when ActiveModules contains their module names.
 * Time-off codes look up earnings codes, policies look up criteria, and benefit options look up
 * providers, so that order must be kept. Whatever was collected, even after an outer failure, goes
 * onto the data set held in the sds field and returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Evals;

namespace Syvetix.Sync
{
    public abstract partial class SqlSyncDataAdapterBase : SyncDataAdapterBase, IFilterableAdapter, IDownSyncable
    {
        /// <summary>
        /// Replaces the sds field with a new data set on every call, so a previous call's result is
        /// discarded. Table and connection errors do not escape: each read is wrapped, errors go
        /// through ReportUpSyncError, and a partial set is still returned. Most reads share one
        /// connection; benefit providers, options and coverages open their own.
        /// </summary>
        public override SyncDataSet GetDataSetWithFilledMasterTables()
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            LogIfVerbose("Getting ready to read in master data.");

            // Assigned before any reading so the early hand-over of evaluation criteria below has
            // a data set to write into; the final block then sets every collection on this same
            // object.
            sds = new SyncDataSet();

            // get master tax code mappings table for sending up.
            SyncCollection<MappedTaxCode> mappedTaxCodes = new SyncCollection<MappedTaxCode>();

            // All collections are created up front and assigned to the data set only at the end. A
            // table that is skipped, missing or fails midway therefore leaves its collection empty
            // or partly filled, never null.
            var mappedACLocalCodes = new SyncCollection<MappedLocalTaxCode>();

            SyncCollection<Department> departments = new SyncCollection<Department>();
            SyncCollection<Position> positions = new SyncCollection<Position>();
            SyncCollection<WorkLocation> workLocations = new SyncCollection<WorkLocation>();
            SyncCollection<Division> divisions = new SyncCollection<Division>();
            SyncCollection<BenefitCode> PayrollBenefitCodes = new SyncCollection<BenefitCode>();
            SyncCollection<DeductionCode> PayrollDeductionCodes = new SyncCollection<DeductionCode>();
            SyncCollection<EarningsCode> PayrollEarningsCodes = new SyncCollection<EarningsCode>();
            SyncCollection<TaxCode> PayrollTaxCodes = new SyncCollection<TaxCode>();
            SyncCollection<TimeOffCode> TimeOffCodes = new SyncCollection<TimeOffCode>();
            SyncCollection<Company940> eFileForms940 = new SyncCollection<Company940>();
            SyncCollection<Company941> eFileForms941 = new SyncCollection<Company941>();
            SyncCollection<FUTAMetaData> federalUnemploymentMetaData = new SyncCollection<FUTAMetaData>();
            SyncCollection<SUTAMetaData> stateUnemploymentMetaData = new SyncCollection<SUTAMetaData>();
            SyncCollection<StateW2ID> stateW2Ids = new SyncCollection<StateW2ID>();
            var evalCriteria = new SyncCollection<EvaluationCriteria>();
            var evalPolicies = new SyncCollection<EvaluationPolicy>();
            var providers = new SyncCollection<BenefitProvider>();
            var benefits = new SyncCollection<Benefit>();
            SyncCollection<EmployeeClass> employeeClass = new SyncCollection<EmployeeClass>();
            // Nothing in this method adds to this collection, so the data set's Employees ends up
            // as an empty collection.
            SyncCollection<Employee> employee = new SyncCollection<Employee>();

            // Outer handler: anything that escapes the per-table blocks, such as a failed Open or
            // a rethrown missing required table, lands in the final catch and stops every later
            // table from being read.
            try
            {
                using (SqlConnection connection = new SqlConnection(SqlConfig.ConnectionString))
                {
                    // If opening fails, no table is read, but every collection is still assigned,
                    // empty, after the outer catch.
                    connection.Open();

                    // TABLE: MappedTaxCodes
                    // fill [master tax code mapping] table.
                    log.Info("Filling master Mapped Tax Codes");
                    // Optional table: a TableNotAvailableException is only logged at info level
                    // and reading goes on. Any other error is logged as a warning and reported,
                    // and rows added before the failure stay in the collection.
                    try
                    {
                        // Called with only the table name, unlike later reads that pass their own
                        // SELECT text; MapToObject fills the MappedTaxCode from the current row.
                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_TAXCODEMAPPINGTABLE]", connection))
                        {
                            while (sdr.Read())
                            {
                                MappedTaxCode mappedCode = SqlExtensions.MapToObject<MappedTaxCode>(sdr);
                                mappedTaxCodes.Add(mappedCode);
                            }
                        }
                    }
                    catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                    {
                        // The missing table's name is read from the exception's Data dictionary
                        // under the key tableName.
                        log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                    }
                    catch (Exception ex)
                    {
                        log.Warn("error:", ex);
                        ReportUpSyncError(ex, "Error up-syncing master mapped tax code data.");
                    }

                    // TABLE: Mapped Local Codes
                    // fill [master local tax code mapping] table.
                    log.Info("Filling master Local Mapped Tax Codes");
                    try
                    {
                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_gslmappingTABLE]", connection))
                        {
                            while (sdr.Read())
                            {
                                // Built by hand instead of by MapToObject: the gplocaltax column
                                // feeds ACLocalTaxCode and gslocaltax feeds GSLocalTaxCode.
                                var localCode = new MappedLocalTaxCode();
                                localCode.ACLocalTaxCode = sdr.GetString("gplocaltax");
                                localCode.GSLocalTaxCode = sdr.GetString("gslocaltax");

                                mappedACLocalCodes.Add(localCode);
                            }
                        }
                    }
                    catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                    {
                        log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                    }
                    catch (Exception ex)
                    {
                        log.Warn("error:", ex);
                        ReportUpSyncError(ex, "Error up-syncing master mapped local tax code data.");
                    }

                    // TABLE: Departments
                    // fill [master department] table.
                    log.Info("Filling master Departments");
                    // Departments are required: a missing table is rethrown, which skips
                    // positions, work locations and every later table and leaves their collections
                    // empty. Other errors are only reported and reading continues.
                    try
                    {
                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyDepartmentsTABLE]", connection))
                        {
                            while (sdr.Read())
                            {
                                Department department = new Department();
                                // Active is set to true for every department, whatever the row
                                // holds.
                                department.Active = true;
                                department.DepartmentID = sdr.GetString("DepartmentID");
                                department.DisplayName = sdr.GetString("Description");

                                departments.Add(department);
                            }
                        }
                    }
                    catch (SqlSyncDataAdapterBase.TableNotAvailableException)
                    {
                        // A throw inside a catch is not caught by the sibling catch below, so this
                        // table is not reported here; the outer catch reports it once as a general
                        // master-data error.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        log.Warn("error:", ex);
                        ReportUpSyncError(ex, "Error up-syncing master department data.");
                    }

                    // TABLE: Positions
                    // fill [master position] table.
                    log.Info("Filling master Positions");
                    // Same required-table rule as departments; the Position column supplies
                    // PositionID and Description is copied as is.
                    try
                    {
                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyPositionsTABLE]", connection))
                        {
                            while (sdr.Read())
                            {
                                Position position = new Position();
                                position.Description = sdr.GetString("Description");
                                position.PositionID = sdr.GetString("Position");

                                positions.Add(position);
                            }
                        }
                    }
                    catch (SqlSyncDataAdapterBase.TableNotAvailableException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        log.Warn("error:", ex);
                        ReportUpSyncError(ex, "Error up-syncing master position data.");
                    }

                    // TABLE: WorkLocations
                    log.Info("Filling master Work Locations");
                    try
                    {
                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyLocationsTABLE]", connection))
                        {
                            while (sdr.Read())
                            {
                                // MapToObject fills matching properties first; the assignments
                                // after it then set the fields whose columns carry other names,
                                // for example ZipCode into PostalCode and State into
                                // StateOrProvince.
                                WorkLocation workLocation = SqlExtensions.MapToObject<WorkLocation>(sdr);
                                workLocation.LocationID = sdr.GetString("LocationID");
                                workLocation.Address1 = sdr.GetString("AddressOne");
                                workLocation.Address2 = sdr.GetString("AddressTwo");
                                workLocation.Address3 = sdr.GetString("AddressThree");
                                workLocation.DisplayName = sdr.GetString("LocationName");
                                workLocation.Fax = sdr.GetString("FaxNumber");
                                workLocation.MainContact = sdr.GetString("LocationContact");
                                workLocation.PostalCode = sdr.GetString("ZipCode");
                                workLocation.StateOrProvince = sdr.GetString("State");

                                workLocations.Add(workLocation);
                            }
                        }
                    }
                    catch (SqlSyncDataAdapterBase.TableNotAvailableException)
                    {
                        // Required table: rethrown to the outer handler like departments and
                        // positions.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        log.Warn("error:", ex);
                        ReportUpSyncError(ex, "Error up-syncing master work location data.");
                    }

                    #region employee


                    // TABLE: Divisions
                    // fill [master Divisions] table.
                    log.Info("Filling master Divisions");
                    // Divisions have no table of their own: they are the distinct Division values
                    // in the employee table, so ten employees spread over two divisions yield two
                    // Division entries.
                    try
                    {
                        string sqlcmdDiv = string.Format(@"SELECT DISTINCT [Division] FROM [dbo].[GO_EmployeesTABLE]");
                        // There is no TableNotAvailableException catch here, so that exception
                        // falls into the general catch, is reported, and reading continues instead
                        // of stopping at the outer handler.
                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeesTABLE]", connection, sqlcmdDiv))
                        {
                            while (sdr.Read())
                            {
                                var div = new Division
                                {
                                    DivisionID = sdr.GetString("Division")
                                };
                                divisions.Add(div);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Warn("error:", ex);
                        ReportUpSyncError(ex, "Error up-syncing master division data.");
                    }

                    // TABLE: EmployeeClass
                    // fill [master employee class] table.
                    log.Info("Filling master Classes");
                    try
                    {
                        // Classes are built the same way as divisions, one entry per distinct
                        // Class value in the employee table, with the same catch rule.
                        string sqlcmdClass = string.Format(@"SELECT DISTINCT [Class] FROM [dbo].[GO_EmployeesTABLE]");
                        using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_EmployeesTABLE]", connection, sqlcmdClass))
                        {
                            while (sdr.Read())
                            {
                                var cls = new EmployeeClass
                                {
                                    ClassID = sdr.GetString("Class")
                                };
                                employeeClass.Add(cls);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Warn("error:", ex);
                        ReportUpSyncError(ex, "Error up-syncing master class data.");
                    }


                    #endregion

                    #region payroll

                    // Payroll codes are read only when ActiveModules contains emp-paystub;
                    // otherwise all five payroll collections stay empty.
                    if (ActiveModules.Contains("emp-paystub"))
                    {
                        // One progress message is sent per active module, before its tables are
                        // read.
                        ReportSyncProgress(string.Format("Gathering master {0} information", "employee paystub"));

                        // TABLE: Payroll
                        #region PayrollBenefitCodes

                        log.Info("Filling master Payroll Benefit Codes");
                        try
                        {
                            // Required within this module: a missing table is rethrown and ends
                            // all remaining reading, including the e-file, evaluation and benefit
                            // tables.
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyBenefitsTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    var code = SqlExtensions.MapToObject<BenefitCode>(sdr);
                                    // DisplayName comes from the Description column and overrides
                                    // anything the mapper set there.
                                    code.DisplayName = sdr.GetString("Description");

                                    PayrollBenefitCodes.Add(code);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master payroll benefit code data.");
                        }

                        #endregion

                        #region PayrollDeductionCodes

                        log.Info("Filling master Payroll Deduction Codes");
                        try
                        {
                            // Deduction codes follow the same pattern and required-table rule as
                            // benefit codes.
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyDeductionsTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    var code = SqlExtensions.MapToObject<DeductionCode>(sdr);
                                    code.DisplayName = sdr.GetString("Description");

                                    PayrollDeductionCodes.Add(code);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master payroll deduction code data.");
                        }

                        #endregion

                        #region PayrollEarningsCodes

                        log.Info("Filling master Payroll Earnings Codes");
                        try
                        {
                            // Earnings codes must be read before time-off codes, which search this
                            // collection by EarningsCodeID.
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyPayCodesTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    var code = SqlExtensions.MapToObject<EarningsCode>(sdr);
                                    // Every earnings code is marked active, and PayCodeID supplies
                                    // the EarningsCodeID that time-off codes match against.
                                    code.Active = true;
                                    code.DisplayName = sdr.GetString("Description");
                                    code.EarningsCodeID = sdr.GetString("PayCodeID");

                                    PayrollEarningsCodes.Add(code);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master payroll earnings code data.");
                        }

                        #endregion

                        #region PayrollTaxCodes

                        log.Info("Filling master Payroll Tax Codes");
                        try
                        {
                            // Only these six columns are selected, so MapToObject sees nothing
                            // else; the format call inserts the table stem, giving the same table
                            // named on the next line.
                            string sqlcmdPT = String.Format(@"SELECT [Description], [ExemptAmount], [FlatTaxAmount], [Code], [LocalTaxRate], [LocalTaxType] 
                            FROM [dbo].[{0}TABLE]", "GO_CompanyLocalTaxCodes");
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyLocalTaxCodesTABLE]", connection, sqlcmdPT))
                            {
                                while (sdr.Read())
                                {
                                    var code = SqlExtensions.MapToObject<TaxCode>(sdr);
                                    code.DisplayName = sdr.GetString("Description");
                                    // Fields with no source column get fixed values: not employee
                                    // paid, an empty sub type and a tax level of 0.
                                    code.EmployeePaid = false;
                                    code.SubType = string.Empty;
                                    code.TaxCodeID = sdr.GetString("Code");
                                    code.TaxLevel = 0;
                                    // TaxRate uses the nullable decimal read of LocalTaxRate, and
                                    // TaxType is copied from LocalTaxType.
                                    code.TaxRate = sdr.GetDecimalNullable("LocalTaxRate");
                                    code.TaxType = sdr.GetString("LocalTaxType");

                                    PayrollTaxCodes.Add(code);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master payroll tax code data.");
                        }

                        #endregion

                        #region TimeOffCodes

                        log.Info("Filling master Time Off Codes");
                        try
                        {
                            // Required table within the payroll module, read last so the earnings
                            // codes are already loaded.
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyTimeOffCodesTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    var code = new TimeOffCode();
                                    code.Description = sdr.GetString("SourceDescription");
                                    code.TimeOffCodeID = sdr.GetString("TimeOffCode");
                                    // Links the first earnings code whose EarningsCodeID equals
                                    // this row's TimeOffCode; a TimeOffCode of VAC links to the
                                    // code read from PayCodeID VAC. With no match, or when
                                    // earnings codes failed to load, EarningCode is null. The
                                    // whole list is scanned for each row.
                                    code.EarningCode = PayrollEarningsCodes.Where(i => i.EarningsCodeID == sdr.GetString("TimeOffCode")).FirstOrDefault();

                                    TimeOffCodes.Add(code);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master time-off code data.");
                        }

                        #endregion
                    }

                    #endregion

                    #region eFile

                    // The e-file reads run when ActiveModules contains any of three spellings; all
                    // five e-file tables are optional, so a missing one is only logged.
                    if (ActiveModules.Contains("efp") || ActiveModules.Contains("EFP") || ActiveModules.Contains("emp-efp"))
                    {
                        ReportSyncProgress(string.Format("Gathering master {0} information", "e-file"));

                        // TABLE: 940s
                        log.Info("Filling master 940 info");
                        try
                        {
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_Company940ReportsTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    Company940 f = SqlExtensions.MapToObject<Company940>(sdr);
                                    eFileForms940.Add(f);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master 940 data.");
                        }

                        // TABLE: 941s
                        log.Info("Filling master 941 info");
                        try
                        {
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_Company941ReportsTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    Company941 f = SqlExtensions.MapToObject<Company941>(sdr);
                                    // The fraction-of-cents adjustment is read inside its own
                                    // empty catch, so a row whose FicaTaxFractionError column
                                    // cannot be read is still added with whatever the mapper set.
                                    try { f.AdjustmentForFractionOfCents = sdr.GetDecimalNullable("FicaTaxFractionError"); }
                                    catch { }
                                    eFileForms941.Add(f);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master 941 data.");
                        }

                        // TABLE: FUTAMetaData
                        log.Info("Filling master FUTA info");
                        try
                        {
                            // Selects only the rate, wage limit and quarter-end columns for the
                            // mapper.
                            string sqlcmdF = @"SELECT [FutaRate], [WageLimit], [QuarterEnd] FROM [dbo].[GO_CompanyFUTARatesTABLE]";
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyFUTARatesTABLE]", connection, sqlcmdF))
                            {
                                while (sdr.Read())
                                {
                                    FUTAMetaData f = SqlExtensions.MapToObject<FUTAMetaData>(sdr);

                                    federalUnemploymentMetaData.Add(f);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master FUTA rate data.");
                        }

                        // TABLE: SUTAMetaData
                        log.Info("Filling master SUTA info");
                        try
                        {
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanySUTARatesTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    SUTAMetaData f = SqlExtensions.MapToObject<SUTAMetaData>(sdr);
                                    // Trim strips padding from the mapped State and StateSutaID.
                                    // If either mapped as null, the call throws, the general catch
                                    // reports it, and SUTA rows after that point are not read.
                                    f.State = f.State.Trim();
                                    f.StateSutaID = f.StateSutaID.Trim();

                                    stateUnemploymentMetaData.Add(f);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master SUTA rate data.");
                        }

                        #region StateW2Ids master

                        // TABLE: StateW2Ids
                        // fill [Company State W2 IDs] table.
                        log.Info("Filling master State W2 info");
                        try
                        {
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyStateW2IdsTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    StateW2ID f = SqlExtensions.MapToObject<StateW2ID>(sdr);
                                    // The StateW2ID column is copied into W2ID after the mapper
                                    // runs.
                                    f.W2ID = sdr.GetString("StateW2ID");

                                    stateW2Ids.Add(f);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master state W-2 IDs.");
                        }

                        #endregion
                    }

                    #endregion

                    #region ee evaluation

                    // the 'ee evaluation' module.
                    if (ActiveModules.Contains("emp-evl"))
                    {
                        // Evaluation data is read only when ActiveModules contains emp-evl;
                        // criteria come first because each policy links its criteria from that
                        // collection.
                        ReportSyncProgress(string.Format("Gathering master {0} information", "employee evaluation"));

                        #region evaluation criteria master

                        log.Info("Filling master Evaluation Criteria");
                        // The starting object is replaced by the mapper result on each row, so it
                        // never reaches the collection.
                        var ec = new EvaluationCriteria();
                        try
                        {
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyEvaluationPolicyCriterionTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    ec = SqlExtensions.MapToObject<EvaluationCriteria>(sdr);
                                    // RowID becomes CriteriaID, the key each policy below uses to
                                    // find its criteria; Criteria supplies the Title.
                                    ec.CriteriaID = sdr.GetIntNullable("RowID");
                                    ec.Title = sdr.GetString("Criteria");

                                    evalCriteria.Add(ec);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master evaluation criteria data.");
                        }
                        sds.EvaluationCriteria = evalCriteria; // hand it over so I'll just send up what I've gotten so far.

                        #endregion

                        #region evaluation policies master

                        log.Info("Filling master Evaluation Policies");
                        try
                        {
                            // Each policy row runs three more queries, for its criteria, word
                            // scoring and range scoring, on the same connection while this reader
                            // is still open, so each policy costs three extra queries.
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyEvaluationPoliciesTABLE]", connection))
                            {
                                while (sdr.Read())
                                {
                                    EvaluationPolicy ep = SqlExtensions.MapToObject<EvaluationPolicy>(sdr);
                                    // Fields with no source column get fixed values: active,
                                    // points-based totals, month offsets, hire date as start,
                                    // empty description and instructions, and a creation time
                                    // taken as the row is read.
                                    ep.Active = true;
                                    ep.CreatedDateUTC = DateTime.UtcNow;
                                    ep.Description = string.Empty;
                                    // PolicyID supplies both the ID and the Name, while PolicyName
                                    // goes to VersionName.
                                    ep.EvaluationPolicyID = sdr.GetString("PolicyID");
                                    ep.HowToCalculateTotal = Schema.Enums.HowToCalculateEvaluationTotal.UsePoints;
                                    ep.Name = sdr.GetString("PolicyID");
                                    ep.OverallCommentIntructions = string.Empty;
                                    ep.RecurrenceOffsetType = Schema.Enums.RecurrenceOffsetType.Months;
                                    ep.StartDateField = Schema.Enums.EvaluationStartDateOption.HireDate;
                                    ep.VersionName = sdr.GetString("PolicyName");

                                    #region eval criteria

                                    log.Info("Filling master Eval Criteria");
                                    // Builds the policy's criteria from the RowIDs in the
                                    // criterion table that carry this PolicyID, reusing the
                                    // objects already read above instead of mapping new ones; this
                                    // is logged once per policy.
                                    var CriteriaList = new SyncCollection<EvaluationCriteria>();
                                    string sqlSel = "SELECT [RowID] FROM [dbo].[GO_CompanyEvaluationPolicyCriterionTABLE] WHERE [PolicyID] = @PolicyID";
                                    // This one parameter array, holding this policy's ID, is
                                    // passed to all three per-policy queries.
                                    SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@PolicyID", ep.EvaluationPolicyID) };
                                    using (SqlSyncDataReader sdrCriteria = GetTableReader("[dbo].[GO_CompanyEvaluationPolicyCriterionTABLE]", connection, sqlSel, parms))
                                    {
                                        while (sdrCriteria.Read())
                                        {
                                            EvaluationCriteria newEvalCriteria = new EvaluationCriteria();
                                            // The new object from the line before is replaced by
                                            // the lookup. A policy whose rows hold RowIDs 3 and 7
                                            // gets the two criteria read earlier with CriteriaID 3
                                            // and 7. With no match, for example when the criteria
                                            // read failed, FirstOrDefault gives null and null is
                                            // added.
                                            newEvalCriteria = evalCriteria.Where(i => i.CriteriaID == sdrCriteria.GetIntNullable("RowID")).FirstOrDefault();
                                            CriteriaList.Add(newEvalCriteria);
                                        }
                                    }
                                    ep.Criteria = CriteriaList;

                                    #endregion

                                    #region eval criteria scoring

                                    log.Info("Filling master Eval Criteria Scoring");
                                    // Word entries and range entries share one list: word entries
                                    // have null ranges, range entries have no word.
                                    var ecsList = new List<EvaluationScoring>();
                                    sqlSel = "SELECT [ReviewRatingWord], [Value] FROM [dbo].[GO_CompanyEvaluationWordScoringTABLE] WHERE [PolicyID] = @PolicyID";
                                    using (SqlSyncDataReader sdrCriteria = GetTableReader("[dbo].[GO_CompanyEvaluationWordScoringTABLE]", connection, sqlSel, parms))
                                    {
                                        while (sdrCriteria.Read())
                                        {
                                            EvaluationScoring ecs = new EvaluationScoring();
                                            ecs.RangeFrom = default(int?);
                                            ecs.RangeTo = default(int?);
                                            ecs.Word = sdrCriteria.GetString("ReviewRatingWord");
                                            ecs.WordListValue = sdrCriteria.GetIntNullable("Value");

                                            ecsList.Add(ecs);
                                        }
                                    }
                                    // Adds one range entry per evaluation row for this policy,
                                    // spanning 0 to its RangeMax, with no merging of duplicates.
                                    // Two scoring words plus three evaluations with RangeMax 5, 5
                                    // and 10 give five entries: two words, then 0-5, 0-5 and 0-10.
                                    sqlSel = "SELECT [RangeMax] FROM [dbo].[GO_EmployeeEvaluationsTABLE] WHERE [PolicyID] = @PolicyID";
                                    using (SqlSyncDataReader sdrCriteria = GetTableReader("[dbo].[GO_EmployeeEvaluationsTABLE]", connection, sqlSel, parms))
                                    {
                                        while (sdrCriteria.Read())
                                        {
                                            EvaluationScoring ecs = new EvaluationScoring();
                                            ecs.RangeFrom = 0;
                                            ecs.RangeTo = sdrCriteria.GetIntNullable("RangeMax");
                                            ecs.Word = default(string);
                                            ecs.WordListValue = default(int?);

                                            ecsList.Add(ecs);
                                        }
                                    }
                                    ep.CriteriaScoring = ecsList;

                                    #endregion

                                    // Offsets and TotalScoring are left null.
                                    ep.Offsets = default(List<int>);
                                    ep.TotalScoring = default(EvaluationScoring);

                                    // An error in any nested query ends the whole policy read at
                                    // the catch below: policies added earlier stay, this one and
                                    // all later ones are dropped.
                                    evalPolicies.Add(ep);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            // A missing table in any of the nested policy queries also lands here
                            // and is treated as optional.
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master evaluation policy data.");
                        }

                        #endregion
                    }

                    #endregion

                    // the 'benefit' module.
                    #region benefits
                    if (ActiveModules.Contains("emp-bft"))
                    {
                        // Benefit data is read only when ActiveModules contains emp-bft; providers
                        // come first because each option links its provider from that collection.
                        ReportSyncProgress(string.Format("Gathering master {0} information", "employee benefit"));

                        #region benefit providers master

                        log.Info("Filling master Benefit Providers");
                        try
                        {
                            // Providers are read on their own connection, opened and disposed
                            // within this block.
                            using (SqlConnection connection2 = new SqlConnection(SqlConfig.ConnectionString))
                            {
                                connection2.Open();

                                string sqlBP = @"SELECT [Name], [ProviderURL] FROM [dbo].[GO_CompanyFringeBenefitProvidersTABLE]";
                                using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyFringeBenefitProvidersTABLE]", connection2, sqlBP))
                                {
                                    while (sdr.Read())
                                    {
                                        BenefitProvider bp = SqlExtensions.MapToObject<BenefitProvider>(sdr);
                                        // Only Name and ProviderURL are selected; the Name column
                                        // is also copied into NativeProviderName.
                                        bp.NativeProviderName = sdr.GetString("Name");

                                        providers.Add(bp);
                                    }
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error: " + ex);
                            ReportUpSyncError(ex, "Error up-syncing master Benefit Providers data.");
                        }

                        #endregion

                        #region benefit master

                        log.Info("Filling master Benefits");
                        try
                        {
                            // Benefits are read on the main connection. Each benefit row opens
                            // another connection for its options, and each option a third for its
                            // coverages, so connections are opened once per benefit and once per
                            // option.
                            using (SqlSyncDataReader sdr = GetTableReader("[dbo].[GO_CompanyFringeBenefits]", connection))
                            {
                                while (sdr.Read())
                                {
                                    Benefit bft = SqlExtensions.MapToObject<Benefit>(sdr);

                                    #region benefit options

                                    log.Info("Filling master Benefit Options");
                                    var BenefitOptions = new SyncCollection<BenefitOption>();
                                    using (SqlConnection connection2 = new SqlConnection(SqlConfig.ConnectionString))
                                    {
                                        connection2.Open();

                                        // Options are matched to the benefit's Name in two ways:
                                        // Health options by Provider, all others by
                                        // NativeOptionName. For a benefit named X, a Health option
                                        // with Provider X and a Dental option with
                                        // NativeOptionName X both join its list.
                                        string sqlBO = @"SELECT [Active], [BenefitEffectiveEndDate], [BenefitEffectiveStartDate], 
                                                [DeductionFrequency], [GroupNumber], [Name], [NativeOptionName], [Provider] FROM [dbo].[GO_CompanyFringeBenefitOptionsTABLE] 
                                                WHERE ([BenefitType] = 'Health' AND [Provider] = @NativeName) OR ([BenefitType] <> 'Health' AND [NativeOptionName] = @NativeName)";
                                        SqlParameter[] parms3 = new SqlParameter[] { new SqlParameter("@NativeName", bft.Name) };
                                        using (SqlSyncDataReader sdrOptions = GetTableReader("[dbo].[GO_CompanyFringeBenefitOptionsTABLE]", connection2, sqlBO, parms3))
                                        {
                                            while (sdrOptions.Read())
                                            {
                                                BenefitOption bftOption = SqlExtensions.MapToObject<BenefitOption>(sdrOptions);
                                                bftOption.Description = string.Empty;
                                                // Links the first provider read above whose Name
                                                // equals this option's Provider column, or null when
                                                // none matches or providers did not load.
                                                bftOption.Provider = providers.Where(i => i.Name == sdrOptions.GetString("Provider")).FirstOrDefault();

                                                #region benefit coverages

                                                log.Info("Filling master Benefit Option Coverages");
                                                var BenefitCoverages = new SyncCollection<BenefitCoverage>();
                                                using (SqlConnection connection3 = new SqlConnection(SqlConfig.ConnectionString))
                                                {
                                                    connection3.Open();

                                                    // The option query variable is reused for the
                                                    // coverage query, which reads every column of the
                                                    // coverage-level rows whose OptionID equals this
                                                    // option's NativeOptionName.
                                                    sqlBO = @"SELECT * FROM [dbo].[GO_CompanyFringeBenefitOptionCoverageLevelsTABLE] WHERE [OptionID] = @OptionID";
                                                    SqlParameter[] parms2 = new SqlParameter[] { new SqlParameter("@OptionID", bftOption.NativeOptionName) };
                                                    using (SqlSyncDataReader sdrCoverages = GetTableReader("[dbo].[GO_CompanyFringeBenefitOptionCoverageLevelsTABLE]", connection3, sqlBO, parms2))
                                                    {
                                                        while (sdrCoverages.Read())
                                                        {
                                                            BenefitCoverage cvrg = SqlExtensions.MapToObject<BenefitCoverage>(sdrCoverages);

                                                            BenefitCoverages.Add(cvrg);
                                                        }
                                                    }
                                                }
                                                // Coverages are attached to the option before the
                                                // option is added, so each option carries only its
                                                // own coverage rows.
                                                bftOption.Coverages = BenefitCoverages;

                                                #endregion

                                                BenefitOptions.Add(bftOption);
                                            }
                                        }
                                    }
                                    // Options are attached after all rows are read; a benefit with
                                    // no matching options gets an empty collection.
                                    bft.Options = BenefitOptions;

                                    #endregion

                                    benefits.Add(bft);
                                }
                            }
                        }
                        catch (SqlSyncDataAdapterBase.TableNotAvailableException ex)
                        {
                            // Any failure in options or coverages, including on the extra
                            // connections, ends the whole benefit read here; benefits added before
                            // it are kept.
                            log.Info("(optional) table is missing: " + ex.Data["tableName"], ex);
                        }
                        catch (Exception ex)
                        {
                            log.Warn("error:", ex);
                            ReportUpSyncError(ex, "Error up-syncing master HR benefit data.");
                        }

                        #endregion

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Reached by a failed connection or a rethrown missing required table; the method
                // still falls through to the assignments below and returns the partial set.
                ReportUpSyncError(ex, "Error up-syncing master data.");
                log.Warn("Error filling up the master data-set. I'll just send up what I have.", ex);
            }


            // Every collection is assigned, even empty ones, so a skipped module shows up as empty
            // lists rather than nulls.
            sds.MappedTaxCodes = mappedTaxCodes;

            sds.MappedLocalTaxCodes = mappedACLocalCodes;

            sds.Departments = departments;
            sds.Positions = positions;
            sds.WorkLocations = workLocations;
            sds.Divisions = divisions;
            sds.PayrollBenefitCodes = PayrollBenefitCodes;
            sds.PayrollDeductionCodes = PayrollDeductionCodes;
            sds.PayrollEarningsCodes = PayrollEarningsCodes;
            sds.PayrollTaxCodes = PayrollTaxCodes;
            sds.EmployeesTimeOffCodes = TimeOffCodes;
            sds.Company940s = eFileForms940;
            sds.Company941s = eFileForms941;
            sds.FederalUnemploymentMetaData = federalUnemploymentMetaData;
            sds.StateUnemploymentMetaData = stateUnemploymentMetaData;
            sds.StateW2IDs = stateW2Ids;
            // Sets the same criteria collection handed over earlier, which also covers runs where
            // the evaluation module is off and the early hand-over never ran.
            sds.EvaluationCriteria = evalCriteria;
            sds.EvaluationPolicies = evalPolicies;
            sds.Providers = providers;
            sds.Benefits = benefits;
            sds.EmployeeClasses = employeeClass;
            sds.Employees = employee;

            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);

            // The returned object is the same one held in the sds field.
            return sds;
        }
    }
}
