/*
 * Connects a payroll SQL Server database to a sync engine inherited from SqlSyncDataAdapterBase.
 * It tells the engine which tables or views to push up and which key columns identify their rows.
 * DoPreSyncWork cleans and rebuilds staging data. DeliverData routes each incoming change table to
 * its own write path and returns one DownSyncError for each change that failed. Four mapping
 * methods, serialized by a shared lock, read and edit the GO_TAXCODEMAPPING table, which pairs
 * local deduction, benefit and local tax codes with special state tax codes. Each method opens its
 * own connection, from the caller's connection string or from SqlConfig, and disposes it before
 * returning.
 */
using log4net;
using static Syvetix.SqlUtils2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.DownSync;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Adapters.DynamicsGP
{
    /// <summary>
    /// Adapter-wide SupportsChecksums is fixed at true, while each SyncObject returned by
    /// GetObjectsToSyncUp sets its own per-table flag or leaves the SyncObject default.
    /// </summary>
    public class GPSyncDataAdapter : SqlSyncDataAdapterBase, IReceivesSchemaUpdates, IDownSyncable
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public override bool SupportsChecksums { get { return true; } }
        public override string AdapterID { get { return "Dynamics GP"; } }

        /// <summary>
        /// Instance-level lock taken only by the four tax-mapping methods, so their calls on one
        /// adapter instance never overlap; separate instances, DoPreSyncWork and DeliverData do not
        /// take it.
        /// </summary>
        private object locker = new object();

        /// <summary>
        /// Gets the deduction, benefit and local tax codes that can be mapped to special state taxes.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public List<GPPayrollCode> GetAllPossibleGPSpecialTaxCodes(string connectionString)
        {
            // The lock is held for the whole query, so the read cannot interleave with a mapping
            // insert or delete on the same instance.
            lock(locker)
            {
                List<GPPayrollCode> payrollcodes = new List<GPPayrollCode>();

                //open my connection
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    // The UNION tags each row with 2 for deductions, 3 for benefits and 5 for
                    // local taxes, and drops only rows identical in all three columns; a code
                    // found in two tables is returned twice because its tag differs.
                    conn.Open();

                    //use all three tables to select special tax codes
                    using (SqlCommand command = new SqlCommand(@"
SELECT DEDUCTON, DSCRIPTN, 2 as RecordType FROM UPR40900
UNION
SELECT BENEFIT, DSCRIPTN, 3 as RecordType FROM UPR40800
UNION
SELECT LOCALTAX, DSCRIPTN, 5 as RecordType FROM UPR41400", conn))
                    {
                        using (SqlDataReader dataRead = command.ExecuteReader())
                        {
                            while (dataRead.Read())
                            {
                                // Columns are read by ordinal in SELECT order; a NULL code or
                                // description makes GetString throw, which aborts the whole call
                                // rather than skipping the row.
                                payrollcodes.Add(new GPPayrollCode()
                                {
                                    Code = dataRead.GetString(0),
                                    Description = dataRead.GetString(1),
                                    RecordType = dataRead.GetInt32(2)
                                });
                            }
                        }
                    }
                }

                // An empty list comes back when all three tables are empty; row order is whatever
                // the UNION produces, since there is no ORDER BY.
                return payrollcodes;
            }
        }

        /// <summary>
        /// Gets the existing special state tax mappings.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public List<SpecialStateTaxMappingRecord> GetMappedGPSpecialStateTaxes(string connectionString)
        {
            lock (locker)
            {
                // The query reads with NOLOCK, so it can return rows from uncommitted inserts, and
                // every selected column must be non-NULL or the typed getters throw and end the
                // read.
                List<SpecialStateTaxMappingRecord> mappedRecords = new List<SpecialStateTaxMappingRecord>();

                //open my connection
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    //open

                    conn.Open();

                    //select the existing mappings
                    using (SqlCommand command = new SqlCommand(@"
SELECT SpecialTaxCode --0
    ,LocalMapping --1
    ,Description --2
    ,Type --3
    ,DescriptivePrefix --4
    ,Jurisdiction --5
    ,TaxType --6
    ,SubType --7
    ,EmployeeVisible --8
FROM GO_TAXCODEMAPPING (NOLOCK);", conn))
                    {
                        //use the command
                        using (SqlDataReader dataRead = command.ExecuteReader())
                        {
                            //read all from command
                            while (dataRead.Read())
                            {
                                // Ordinals follow the --n markers in the query, so LocalMapping
                                // (1) fills GPCode and Description (2) fills Description;
                                // reordering the SELECT means updating these indexes. Type is read
                                // as text and parsed, so a non-numeric value throws
                                // FormatException; a GPRecordType of 3 written by
                                // MapGPSpecialStateTax is stored in Type and read back here as 3.
                                // EmployeeVisible must be an int column for GetInt32.
                                SpecialStateTaxMappingRecord toattach = new SpecialStateTaxMappingRecord()
                                {
                                    SpecialTaxCode = dataRead.GetString(0),
                                    Description = dataRead.GetString(2),
                                    GPCode = dataRead.GetString(1),
                                    GPRecordType = 
                                        Int32.Parse(
                                            dataRead.GetString(
                                                3)),
                                    DescriptivePrefix = dataRead.GetString(4),
                                    Jurisdiction = dataRead.GetString(5),
                                    TaxType = dataRead.GetString(6),
                                    SubType = dataRead.GetString(7),
                                    EmployeeVisible = dataRead.GetInt32(8)
                                };

                                //add to the list
                                mappedRecords.Add(toattach);
                            }
                        }
                    }
                }

                // An empty list means no mappings exist.
                return mappedRecords;
            }
        }

        /// <summary>
        /// Create the mapping 
        /// </summary>
        /// <param name="mapping"></param>
        /// <param name="connectionString"></param>
        public void MapGPSpecialStateTax(SpecialStateTaxMappingRecord mapping, string connectionString)
        {
            // The same lock as the readers, so a lister on this instance never sees a
            // half-finished insert sequence from another thread.
            lock (locker)
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();

                    //begin insert
                    using (SqlCommand command = new SqlCommand(@"
INSERT INTO GO_TAXCODEMAPPING (SpecialTaxCode,LocalMapping,Description,DescriptivePrefix,Type,Jurisdiction,TaxType,SubType,EmployeeVisible,CompanyID) 
VALUES (@specialTaxCode,@localMapping,@description,@descriptivePrefix,@type,@jurisdiction,@taxType,@subType,@employeeVisible,@companyID);", conn))
                    {
                        //add parameters
                        command.Parameters.AddWithValue("@specialTaxCode", mapping.SpecialTaxCode);
                        // GPCode is stored in LocalMapping, which together with SpecialTaxCode is
                        // what RemoveGPSpecialStateTaxMapping matches on and what
                        // GetObjectsToSyncUp uses as the key for this table.
                        command.Parameters.AddWithValue("@localMapping", mapping.GPCode);
                        command.Parameters.AddWithValue("@description", mapping.Description);
                        command.Parameters.AddWithValue("@descriptivePrefix", mapping.DescriptivePrefix);
                        // GPRecordType goes into Type, which GetMappedGPSpecialStateTaxes reads
                        // back with Int32.Parse.
                        command.Parameters.AddWithValue("@type", mapping.GPRecordType);
                        command.Parameters.AddWithValue("@jurisdiction", mapping.Jurisdiction);
                        command.Parameters.AddWithValue("@taxType", mapping.TaxType);
                        command.Parameters.AddWithValue("@subType", mapping.SubType);
                        command.Parameters.AddWithValue("@employeeVisible", mapping.EmployeeVisible);
                        // CompanyID is always written as an empty string; nothing in this adapter
                        // reads it back.
                        command.Parameters.AddWithValue("@companyID", string.Empty);

                        // No existence check is made first, so whether a repeated
                        // SpecialTaxCode/LocalMapping pair is accepted depends only on constraints
                        // defined on the table.
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the mapping 
        /// </summary>
        /// <param name="mapping"></param>
        /// <param name="connectionString"></param>
        public void RemoveGPSpecialStateTaxMapping(SpecialStateTaxMappingRecord mapping, string connectionString)
        {
            lock (locker)
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();

                    // Only the SpecialTaxCode/LocalMapping pair is matched; every row with that
                    // pair is removed, and a pair with no row deletes nothing and raises no error.
                    // The other fields of the record are ignored.
                    using (SqlCommand command =
                        new SqlCommand(@"DELETE FROM GO_TAXCODEMAPPING WHERE SpecialTaxCode = @specialTaxCode AND LocalMapping = @localMapping", conn))
                    {
                        command.Parameters.AddWithValue("@specialTaxCode", mapping.SpecialTaxCode);
                        command.Parameters.AddWithValue("@localMapping", mapping.GPCode);

                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds staging data on one connection: it trims superseded SUTA capture rows, then
        /// runs five time-off procedures in a fixed order.
        /// </summary>
        public override void DoPreSyncWork()
        {
            log.Debug("ENTERING: " + MethodInfo.GetCurrentMethod().Name);

            // Base pre-sync work runs before any local cleanup, and an exception from it is not
            // caught by the try below.
            base.DoPreSyncWork();

            // sql is reassigned at each step so that the catch can log which statement was running
            // when the failure happened.
            var sql = String.Empty;

            // One try wraps every step: the first exception skips all remaining steps, is logged
            // as a warning and is not rethrown, so the caller carries on as if pre-sync work had
            // finished.
            try
            {
                using (SqlConnection conn = new SqlConnection(SqlConfig.ConnectionString))
                {
                    // Open SQL connection
                    conn.Open();

                    // Remove records that are rewrites of older batches
                    using (SqlCommand c = conn.CreateCommand())
                    {
                        // Keeps only the newest run per EMPID, SUTASTATE, STARTDATE and ENDDATE.
                        // Example: two rows for the same employee, state and period with RANDATE
                        // values Jan 5 and Jan 9 give MaxRanDate Jan 9, so the Jan 5 row is
                        // deleted. Rows tied at the maximum all survive, and rows with a NULL in
                        // any of the four key columns never join, so they are never deleted.
                        c.CommandText = sql = @"
                        DELETE gs
                        FROM GSSUTACAPTURE gs
                        JOIN (
	                        SELECT EMPID
		                        ,SUTASTATE
		                        ,STARTDATE
		                        ,ENDDATE
		                        ,MAX(RANDATE) AS MaxRanDate
                            FROM GSSUTACAPTURE
                            GROUP BY EMPID
                                ,SUTASTATE
                                ,STARTDATE
                                ,ENDDATE
                        ) maxSuta ON gs.EMPID = maxSuta.EMPID AND gs.SUTASTATE = maxSuta.SUTASTATE
                        AND gs.STARTDATE = maxSuta.STARTDATE AND gs.ENDDATE = maxSuta.ENDDATE
                        WHERE gs.RANDATE <> maxSuta.MaxRanDate;";

                        c.CommandType = CommandType.Text;
                        c.ExecuteNonQuery();
                    }

                    using (SqlCommand c = conn.CreateCommand())
                    {
                        // The five procedures run in this order on the same open connection; each
                        // one runs only if everything before it succeeded.
                        c.CommandText = sql = "GO_CreateCompanyTimeOffCodes";
                        c.CommandType = CommandType.StoredProcedure;
                        c.ExecuteNonQuery();
                    }

                    using (SqlCommand c = conn.CreateCommand())
                    {
                        c.CommandText = sql = "GO_CreateEmployeeTimeOffBalances";
                        c.CommandType = CommandType.StoredProcedure;
                        c.ExecuteNonQuery();
                    }

                    using (SqlCommand c = conn.CreateCommand())
                    {
                        c.CommandText = sql = "GO_CreateEmployeePayRecordTimeOffBalances";
                        c.CommandType = CommandType.StoredProcedure;
                        c.ExecuteNonQuery();
                    }

                    using (SqlCommand c = conn.CreateCommand())
                    {
                        c.CommandText = sql = "GO_CreateOtherEmployeeTimeOffBalances";
                        c.CommandType = CommandType.StoredProcedure;
                        c.ExecuteNonQuery();
                    }

                    using (SqlCommand c = conn.CreateCommand())
                    {
                        c.CommandText = sql = "GO_CreateOtherEmployeePayRecordTimeOffBalances";
                        c.CommandType = CommandType.StoredProcedure;
                        c.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is passed to log4net with the failing statement text or procedure
                // name.
                log.Warn(String.Format("Error during pre-sync sql command. sql: {0}", sql), ex);
            }

            log.Debug("EXITING: " + MethodInfo.GetCurrentMethod().Name);
        }

        // Define Sync Tables
        public override SyncObject[] GetObjectsToSyncUp()
        {
            // Tables synced for every company; Keys lists the columns that identify one row of
            // each. GO_EmployeeAnnualSalaries omits SupportsChecksums and keeps the SyncObject
            // default.
            List<SyncObject> objectsToSyncUp = new List<SyncObject>
            {
                new SyncObject { Name = "GO_Employees", Keys = new string[]{
                    "EmployeeID"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_EmployeeAdditionalFields", Keys = new string[]{
                    "EmployeeID",
                    "DatabaseKey"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_EmployeePayRecords", Keys = new string[]{
                    "PayRecordRowID"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_EmployeePayRecordTaxes", Keys = new string[]{
                    "Code",
                    "RowID",
                    "SubType"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_EmployeePayRecordEarnings", Keys = new string[]{
                    "RowID"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_EmployeePayRecordBenefits", Keys = new string[]{
                    "RowID"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_EmployeePayRecordDeductions", Keys = new string[]{
                    "RowID"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_gslmapping", Keys = new string[]{
                     "gplocaltax",
                    "gslocaltax"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_TAXCODEMAPPING", Keys = new string[]{
                    "SpecialTaxCode",
                    "LocalMapping"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_EmployeeLocalTaxCodes", Keys = new string[]{
                    "EmployeeLocalTaxCodeID",
                    "EmployeeID",
                    "LocalTax"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_LocalTaxCodeBrackets", Keys = new string[]{
                    "LocalTaxCodeBracketID"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_CompanyLocalTaxCodes", Keys = new string[]{
                    "Code"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_EmployeeDeductions", Keys = new string[]{
                    "EmployeeID",
                    "DeductionCode"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_EmployeeAnnualSalaries", Keys = new string[]{
                    "EmployeeID"
                } },
                new SyncObject { Name = "GO_CompanyBenefits", Keys = new string[]{
                    "BenefitCodeID"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_CompanyLocations", Keys = new string[]{
                    "CompanyLocationID"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_CompanyDeductions", Keys = new string[]{
                    "DeductionCodeID"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_EmployeeAddresses", Keys = new string[]{
                    "EmployeeID",
                    "EmployeeAddressID"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_CompanyPayCodes", Keys = new string[]{
                    "PayCodeID"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_CompanyDepartments", Keys = new string[]{
                    "DepartmentID"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_CompanyPositions", Keys = new string[]{
                    "Position"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_EmployeePayRecordTimeOffBalances", Keys = new string[]{
                    "EmployeeID",
                    "TimeOffCode",
                    "DateObservedUTC",
                    "CheckNumber"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_EmployeePayRecordDirectDepositHistory", Keys = new string[]{
                    "EmployeeDDHistoryID"
                }, SupportsChecksums = true },
                new SyncObject { Name = "GO_CompanyTimeOffCodes", Keys = new string[]{
                    "TimeOffCode"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_EmployeeStateWithholdingExemptions", Keys = new string[]{
                    "EmployeeID",
                    "State"
                }, SupportsChecksums = false }, new SyncObject { Name = "GO_EmployeeFederalWithholdingExemptions", Keys = new string[]{
                    "EmployeeID"
                }, SupportsChecksums = false },
                new SyncObject { Name = "GO_EmployeePayCodeAssignments", Keys = new string[]{
                    "EmployeeID",
                    "PaycodeID"
                }, SupportsChecksums = true }
            };

            // EFP ONLY
            if (ActiveModules != null)
            {
                // Module tables are added only when ActiveModules is non-null; a null value yields
                // just the base list. Any of three module spellings switches on the same block.
                if (ActiveModules.Contains("efp") || ActiveModules.Contains("EFP") || ActiveModules.Contains("emp-efp"))
                {
                    objectsToSyncUp.Add(new SyncObject
                    {
                        Name = "GO_CompanyLiabilities",
                        SupportsChecksums = true,
                        Keys = new string[]
                        {
                            "Date",
                            "Type",
                            "Jurisdiction"
                        }
                    });
                    // GO_CompanySUTARates is keyed by State plus StateSutaID, so one state may
                    // carry several SUTA IDs.
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanySUTARates", Keys = new string[]{
                        "State",
                        "StateSutaID"
                    }, SupportsChecksums = false });
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyFUTARates", Keys = new string[]{
                        "QuarterEnd"
                    }, SupportsChecksums = false });
                    // SUTA wage rows are keyed by employee, state and both reporting dates, so
                    // each reporting period is a separate row.
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeSUTAWages", Keys = new string[]{
                        "EmployeeID",
                        "State",
                        "ReportingDate",
                        "ReportingPeriodBeginDate"
                    }, SupportsChecksums = true });
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_Company940Reports", Keys = new string[]{
                        "ReportingYear"
                    }, SupportsChecksums = true });
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_Company941Reports", Keys = new string[]{
                        "QuarterEnd"
                    }, SupportsChecksums = true });
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyStateW2Ids", Keys = new string[]{
                        "State"
                    }, SupportsChecksums = false });
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeBenefitAdvisedStatus", Keys = new string[]{
                        "EmployeeID",
                        "Advised"
                    }, SupportsChecksums = true });
                }
                // GO_EmployeeTimeOffBalances omits SupportsChecksums and keeps the SyncObject
                // default.
                if (ActiveModules.Contains("emp-timeoff"))
                {
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeTimeOffBalances", Keys = new string[]{
                        "EmployeeID",
                        "TimeOffCode"
                    } });
                }
                // The two profile tables are keyed by their own row IDs, not by employee; contacts
                // keep the default checksum setting.
                if (ActiveModules.Contains("emp-profile"))
                {
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeContacts", Keys = new string[]{
                        "EmployeeContactID"
                    } });
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeDependents", Keys = new string[]{
                        "EmployeeDependentID"
                    }, SupportsChecksums = true });

                }
                // Each module check is independent, so several blocks can add tables in the same
                // call.
                if (ActiveModules.Contains("emp-w4"))
                {
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeW4s", Keys = new string[]{
                        "EmployeeID"
                    }, SupportsChecksums = true });
                }
                if (ActiveModules.Contains("emp-i9"))
                {
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeI9s", Keys = new string[]{
                        "EmployeeID"
                    }, SupportsChecksums = true });
                }
                if (ActiveModules.Contains("emp-dda"))
                {
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeDDAInfo", Keys = new string[]{
                        "EmployeeDDAInfoID"
                    }, SupportsChecksums = true });
                }
                // Evaluation tables share EmployeeID, LastReviewDate and PolicyID, with scores
                // adding Criteria, so each score row belongs to one evaluation row; the
                // company-level policy and scoring tables skip checksums.
                if (ActiveModules.Contains("emp-evl"))
                {
                    objectsToSyncUp.Add(new SyncObject
                    {
                        Name = "GO_EmployeeEvaluations",
                        Keys = new[]
                        {
                            "EmployeeID",
                            "LastReviewDate",
                            "PolicyID"
                        }, SupportsChecksums = true
                    });
                    objectsToSyncUp.Add(new SyncObject
                    {
                        Name = "GO_EmployeeEvaluationScores",
                        Keys = new[]
                        {
                            "EmployeeID",
                            "LastReviewDate",
                            "PolicyID",
                            "Criteria"
                        },
                        SupportsChecksums = true
                    });
                    objectsToSyncUp.Add(new SyncObject
                    {
                        Name = "GO_CompanyEvaluationWordScoring",
                        Keys = new[]
                        {
                            "RowID"
                        }, SupportsChecksums = false
                    });
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyEvaluationPolicies", Keys = new[] { "PolicyID" }, SupportsChecksums = false });
                    objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyEvaluationPolicyCriterion", Keys = new[] { "PolicyID", "Criteria", "RowID" }, SupportsChecksums = false });
                }
                // Fringe benefit tables are keyed with BenType or HROptionCode so that one
                // employee can hold several coverages and enrolled dependents.
                if (ActiveModules.Contains("emp-bft"))
                {
                    objectsToSyncUp.Add(new SyncObject() { Name = "GO_CompanyFringeBenefits", Keys = new[] { "BenefitID", "BenType" }, SupportsChecksums = true });
                    objectsToSyncUp.Add(new SyncObject
                    {
                        Name = "GO_EmployeeFringeBenefitElectedCoverages",
                        Keys = new[] { "EmployeeID", "HROptionCode", "BenType" }, SupportsChecksums = true
                    });
                    objectsToSyncUp
                        .Add(new SyncObject
                        {
                            Name = "GO_EmployeeRetirementElectionTiers",
                            Keys = new[] {"EmployeeID", "Benefit"},
                            SupportsChecksums = true
                        });
                    objectsToSyncUp
                        .Add(new SyncObject
                        {
                            Name = "GO_EmployeeHRData",
                            Keys = new[] { "EmployeeID" },
                            SupportsChecksums = true
                        });
                    objectsToSyncUp
                        .Add(new SyncObject
                        {
                            Name = "GO_EmployeeFringeBenefitEnrolledDependents",
                            Keys = new[] { "EmployeeID", "HROptionCode", "DependentID" },
                            SupportsChecksums = true
                        });
                }
            }

            // Returns a new array on every call, so callers cannot change the adapter's list.
            return objectsToSyncUp.ToArray();
        }

        /// <summary>
        /// Builds a new dictionary on every get, pairing each enum member with its integer code.
        /// For example, Gender.Female maps to 2 and EthnicOrigin.White maps to 7.
        /// </summary>
        public override Dictionary<Enum, object> EnumDBMappings
        {
            get
            {
                return new Dictionary<Enum, object>
                {
                    { Gender.Male, 1 },
                    { Gender.Female, 2 },
                    { EthnicOrigin.NotApplicable, 1 },
                    { EthnicOrigin.HispanicOrLatino, 2 },
                    { EthnicOrigin.AmericanIndianOrAlaskan, 3 },
                    { EthnicOrigin.Asian, 4 },
                    { EthnicOrigin.BlackOrAfricanAmerican, 5 },
                    { EthnicOrigin.PacificIslander, 6 },
                    { EthnicOrigin.White, 7 },
                    { EthnicOrigin.Mixed, 8 }
                };
            }
        }

        //DownSyncable

        public override List<DownSyncError> DeliverData(string changeTable, List<DownSyncChange> data)
        {
            // Each recognised change table has its own path. Any other table name falls through to
            // the base implementation at the end.
            if (changeTable == "SYNC_EmployeeDirectDepositChanges")
                {
                // Errors are collected per change, and the list returned holds only failures; an
                // empty list means every change was accepted.
                var result = new List<DownSyncError>();

                try
                {
                    using (var con = new SqlConnection(SqlConfig.ConnectionString))
                    {
                        con.Open();
                        // Changes are grouped by EmployeeID, so each employee's direct deposit
                        // changes are handed over together. The as-cast yields null for any item
                        // that is not an EmployeeDirectDepositChange.
                        var groupedChanges = from d in data
                                             group d as EmployeeDirectDepositChange by d.EmployeeID into g
                                             select g.ToList();

                        foreach (var changeGroupByEmployee in groupedChanges)
                        {
                            // The connection is opened above and shared by every call; the
                            // per-employee errors from each call are appended in group order.
                            result.AddRange(GPDirectDepositUtil.DownSyncDirectDepositChangesForEmployee(changeGroupByEmployee, con));
                        }
                    }
                }
                catch (Exception unForeseenException)
                {
                    // Reflection wraps exceptions in TargetInvocationException, so the chain is
                    // unwrapped to the first inner exception of another type before it is
                    // recorded.
                    while (unForeseenException is TargetInvocationException)
                    {
                        unForeseenException = unForeseenException.InnerException;
                    }

                    // An unexpected failure marks every change in the batch as failed with the
                    // same exception. Errors already added for some changes stay in the list, so
                    // one ChangeID can appear twice.
                    foreach (var change in data)
                        result.Add(new DownSyncError
                        {
                            ChangeID = change.ChangeID,
                            Error = unForeseenException
                        });
                }
                return result;
            }
            else if (changeTable == "SYNC_EmployeeCustomFieldChanges")
            {
                var result = new List<DownSyncError>();

                try
                {
                    using (var con = new SqlConnection(SqlConfig.ConnectionString))
                    {
                        con.Open();

                        // Each change is applied as its own UPDATE on one shared open connection,
                        // so a failure affects only that change.
                        foreach (var change in from d in data select d as EmployeeCustomFieldChange)
                        {
                            // DatabaseKey is split on at most the first two dots into database,
                            // table and field, and any further dots stay in the field part. A key
                            // with fewer than two dots makes parts[2] throw, which reaches the
                            // outer catch and fails the whole batch.
                            var parts = change.DatabaseKey.Split(new[] { '.' }, 3);
                            string[] dbAndTableAndField = new string[3]
                            {
                                parts[0],parts[1], parts[2]
                            };

                            // Each part is bracket-quoted by QuoteIdentifier. Example: key
                            // "Co.[UPR00100].Fld" builds "UPDATE [Co].[UPR00100] SET [Fld] =
                            // @fieldValue WHERE EMPLOYID = @employeeID ".
                            string commandText = String.Format(@"UPDATE {0}.{1} SET ", QuoteIdentifier(dbAndTableAndField[0]), QuoteIdentifier(dbAndTableAndField[1]));
                            string whereselect = "";
                            commandText = commandText + String.Format(
                                    @"{0} = @fieldValue ", QuoteIdentifier(dbAndTableAndField[2])
                            );
                            string employeeID = change.EmployeeID;

                            // The comparison uses the raw table part, brackets included, so a key
                            // written as "Co.UPR00100.Fld" does not match here and falls to the
                            // no-op branch.
                            if (dbAndTableAndField[1] == "[UPR00100]")
                            {
                                whereselect = "WHERE EMPLOYID = @employeeID ";
                            }
                            else if (dbAndTableAndField[1] == "[EU010130]")
                            {
                                whereselect = "WHERE EMPID_I = @employeeID ";
                            }
                            else
                            {
                                // WHERE 1=2 matches no rows, so keys for other tables run without
                                // error and without changing anything, and they are not reported
                                // as failures.
                                whereselect = "WHERE 1=2";//make no updates
                            }

                            using (SqlCommand updateFieldOnEmployee = new SqlCommand(commandText + whereselect, con))
                            {
                                // The value is always sent as text; Convert.ToString turns a null
                                // FieldValue into an empty string.
                                updateFieldOnEmployee.Parameters.AddWithValue("@fieldValue", Convert.ToString((object)change.FieldValue));
                                // A null EmployeeID is sent as an empty string, which matches no
                                // employee row.
                                updateFieldOnEmployee.Parameters.AddWithValue("@employeeID", employeeID ?? string.Empty);

                                // A SQL error here is recorded against this change alone, and the
                                // loop goes on with the next change.
                                try
                                {
                                    updateFieldOnEmployee.ExecuteNonQuery();
                                }
                                catch (Exception forEachError)
                                {
                                    result.Add(new DownSyncError
                                    {
                                        ChangeID = change.ChangeID,
                                        Error = forEachError
                                    });
                                }
                            }
                        }
                    }
                }
                catch (Exception unForeseenException)
                {
                    // This catch handles failures outside the per-change try, such as opening the
                    // connection, a bad key split or a null cast, and it fails every change in the
                    // batch.
                    while (unForeseenException is TargetInvocationException)
                    {
                        unForeseenException = unForeseenException.InnerException;
                    }

                    foreach (var change in data)
                        result.Add(new DownSyncError
                        {
                            ChangeID = change.ChangeID,
                            Error = unForeseenException
                        });
                }
                return result;
            }
            else if (changeTable == "SYNC_ExpenseChanges")
            {
                var result = new List<DownSyncError>();
                try
                {
                    using (var con = new SqlConnection(SqlConfig.ConnectionString))
                    {
                        con.Open();

                        // The column names, types and order must match the dbo.GO_DownloadExpenses
                        // table type, since a DataTable passed as a structured parameter is mapped
                        // to the table type by column position.
                        DataTable table = new DataTable();
                        table.Columns.Add("ChangeID", typeof(int));
                        table.Columns.Add("BatchID", typeof(string));
                        table.Columns.Add("BatchDesc", typeof(string));
                        table.Columns.Add("EmployeeID", typeof(string));
                        table.Columns.Add("Code", typeof(string));
                        table.Columns.Add("Amount", typeof(decimal));
                        table.Columns.Add("ApprovedDate", typeof(DateTime));
                        table.Columns.Add("ApprovedBy", typeof(string));
                        table.Columns.Add("Department", typeof(string));


                        // An item that is not an ExpenseChange becomes null after the as-cast and
                        // throws on its first property read, failing the whole batch.
                        foreach (var change in from d in data select d as ExpenseChange)
                        {
                            var row = table.NewRow();
                            row["ChangeID"] = change.ChangeID;
                            row["BatchID"] = change.BatchID;
                            // BatchDesc is always sent empty; only BatchID comes from the change.
                            row["BatchDesc"] = "";
                            row["EmployeeID"] = change.EmployeeID;
                            row["Code"] = change.Code;
                            row["Amount"] = change.Amount;
                            row["ApprovedDate"] = change.ApprovedDate;
                            row["ApprovedBy"] = change.ApprovedBy;
                            row["Department"] = change.Department;

                            table.Rows.Add(row);
                        }

                        // The table goes to the procedure in a single structured parameter, so all
                        // expenses are written in one call instead of one call per row.
                        var parameter = new SqlParameter("@GO_DownloadExpenses", SqlDbType.Structured)
                        {
                            TypeName = "dbo.GO_DownloadExpenses",
                            Value = table
                        };
                        using (var command = con.CreateCommand())
                        {
                            command.CommandText = "[dbo].[GO_CreateExpense]";
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.Add(parameter);
                            // Being a single call, any error fails every expense in the batch
                            // through the catch below; an empty data list still runs the procedure
                            // with an empty table.
                            command.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception unForeseenException)
                {
                    while (unForeseenException is TargetInvocationException)
                    {
                        unForeseenException = unForeseenException.InnerException;
                    }

                    foreach (var change in data)
                        result.Add(new DownSyncError
                        {
                            ChangeID = change.ChangeID,
                            Error = unForeseenException
                        });
                }

                return result;
            }
            else if (changeTable == "SYNC_TimesheetChanges")
            {
                // Timesheet changes are acknowledged with no errors and nothing is written.
                return new List<DownSyncError>();
            }

            // Unrecognised change tables are delegated to the base adapter.
            return base.DeliverData(changeTable, data);
        }

        /// <summary>
        /// Normalises a name into one bracketed identifier by trimming it, removing one outer
        /// bracket pair with its doubled "]]" escapes, and then re-escaping every "]". Examples:
        /// "x" becomes "[x]", "[x]" stays "[x]", "[a]]b]" becomes "[a]]b]", and null or blanks give
        /// "[]".
        /// </summary>
        private static string QuoteIdentifier(string part)
        {
            string name = (part ?? string.Empty).Trim();
            // The Length check keeps a lone "[" from being treated as bracketed.
            if (name.Length >= 2 && name.StartsWith("[") && name.EndsWith("]"))
            {
                name = name.Substring(1, name.Length - 2).Replace("]]", "]");
            }
            // Doubling every "]" means the result always ends with exactly one closing bracket, so
            // no part can break out of its identifier.
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
