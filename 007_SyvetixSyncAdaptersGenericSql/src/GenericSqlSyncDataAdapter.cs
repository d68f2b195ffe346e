/*
 * Builds the list of tables this adapter pushes up during a sync, each described by a SyncObject
 * with its name, the key columns that identify a row, and a per-table SupportsChecksums flag.
 * GetObjectsToSyncUp starts with a fixed set of employee, pay record, tax and company tables. It
 * then appends further groups only when the matching module name appears in ActiveModules, which
 * comes from the base class and so must be filled before the call. The adapter-level
 * SupportsChecksums and AdapterID overrides report fixed values, while the per-object flags vary
 * table by table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace Syvetix.Sync.Adapters.GenericSql
{
    public class GenericSqlSyncDataAdapter : SqlSyncDataAdapterBase
    {
        /// <summary>
        /// Rebuilds a fresh list on each call, so the result follows ActiveModules as it stands at
        /// call time. Count check: the unconditional part adds 27 objects; with only "emp-w4" and
        /// "emp-i9" active the array holds 29, and with every listed module active it holds 55.
        /// </summary>
        public override SyncObject[] GetObjectsToSyncUp()
        {
            List<SyncObject> objectsToSyncUp = new List<SyncObject>();
            // Keys lists the columns that together identify one row; single-key tables such as
            // this one use just EmployeeID, while later entries such as GO_EmployeePayRecordTaxes
            // need Code, RowID and SubType all to match for the same row.
            objectsToSyncUp.Add(new SyncObject { Name = "GO_Employees", Keys = new string[] { "EmployeeID" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeAdditionalFields", Keys = new string[] { "EmployeeID", "DatabaseKey" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeePayRecords", Keys = new string[] { "PayRecordRowID" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeePayRecordTaxes", Keys = new string[] { "Code", "RowID", "SubType" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeePayRecordEarnings", Keys = new string[] { "RowID" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeePayRecordBenefits", Keys = new string[] { "RowID" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeePayRecordDeductions", Keys = new string[] { "RowID" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_gslmapping", Keys = new string[] { "gplocaltax", "gslocaltax" }, SupportsChecksums = true });
            // This entry and most Company lookup tables below set SupportsChecksums to false, even
            // though the adapter as a whole reports true, so the flag has to be read per table.
            objectsToSyncUp.Add(new SyncObject { Name = "GO_TAXCODEMAPPING", Keys = new string[] { "SpecialTaxCode", "LocalMapping" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeLocalTaxCodes", Keys = new string[] { "EmployeeLocalTaxCodeID", "EmployeeID", "LocalTax" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_LocalTaxCodeBrackets", Keys = new string[] { "LocalTaxCodeBracketID" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyLocalTaxCodes", Keys = new string[] { "Code" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeDeductions", Keys = new string[] { "EmployeeID", "DeductionCode" }, SupportsChecksums = true });
            // SupportsChecksums is not set here, unlike its neighbours, so this entry takes the
            // SyncObject default; the same holds for GO_EmployeeTimeOffBalances and
            // GO_EmployeeContacts further down.
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeAnnualSalaries", Keys = new string[] { "EmployeeID" } });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyBenefits", Keys = new string[] { "BenefitCodeID" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyLocations", Keys = new string[] { "CompanyLocationID" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyDeductions", Keys = new string[] { "DeductionCodeID" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeAddresses", Keys = new string[] { "EmployeeID", "EmployeeAddressID" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyPayCodes", Keys = new string[] { "PayCodeID" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyDepartments", Keys = new string[] { "DepartmentID" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyPositions", Keys = new string[] { "Position" }, SupportsChecksums = false });
            // A row is identified only by all four columns together, so two rows with the same
            // EmployeeID and TimeOffCode but a different DateObservedUTC or CheckNumber stay
            // distinct.
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeePayRecordTimeOffBalances", Keys = new string[] { "EmployeeID", "TimeOffCode", "DateObservedUTC", "CheckNumber" }, SupportsChecksums = true });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeePayRecordDirectDepositHistory", Keys = new string[] { "EmployeeDDHistoryID" } , SupportsChecksums = true});
            objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyTimeOffCodes", Keys = new string[] { "TimeOffCode" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeStateWithholdingExemptions", Keys = new string[] { "EmployeeID", "State" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeFederalWithholdingExemptions", Keys = new string[] { "EmployeeID" }, SupportsChecksums = false });
            objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeePayCodeAssignments", Keys = new string[] { "EmployeeID", "PaycodeID" }, SupportsChecksums = true });

            // Any one of the three spellings "efp", "EFP" or "emp-efp" in ActiveModules adds the
            // eight tables of this block; every other module below is checked under a single name.
            if (ActiveModules.Contains("efp") || ActiveModules.Contains("EFP") || ActiveModules.Contains("emp-efp"))
            {
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyLiabilities", Keys = new string[] { "Date", "Type", "Jurisdiction" }, SupportsChecksums = true });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanySUTARates", Keys = new string[] { "State", "StateSutaID" }, SupportsChecksums = false });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyFUTARates", Keys = new string[] { "QuarterEnd" }, SupportsChecksums = false });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeSUTAWages", Keys = new string[] { "EmployeeID", "State", "ReportingDate", "ReportingPeriodBeginDate" }, SupportsChecksums = true });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_Company940Reports", Keys = new string[] { "ReportingYear" }, SupportsChecksums = true });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_Company941Reports", Keys = new string[] { "QuarterEnd" }, SupportsChecksums = true });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyStateW2Ids", Keys = new string[] { "State" }, SupportsChecksums = false });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeBenefitAdvisedStatus", Keys = new string[] { "EmployeeID", "Advised" }, SupportsChecksums = true });
            }


            // Module blocks are independent: several can be active at once, and their tables are
            // appended after the fixed base set in the order these checks run.
            if (ActiveModules.Contains("emp-timeoff"))
            {
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeTimeOffBalances", Keys = new string[] { "EmployeeID", "TimeOffCode" } });
            }

            if (ActiveModules.Contains("emp-profile"))
            {
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeContacts", Keys = new string[] { "EmployeeContactID" } });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeDependents", Keys = new string[] { "EmployeeDependentID" }, SupportsChecksums = true });
            }

            if (ActiveModules.Contains("emp-w4"))
            {
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeW4s", Keys = new string[] { "EmployeeID" }, SupportsChecksums = true });
            }

            if (ActiveModules.Contains("emp-i9"))
            {
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeI9s", Keys = new string[] { "EmployeeID" }, SupportsChecksums = true });
            }

            if (ActiveModules.Contains("emp-dda"))
            {
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeDDAInfo", Keys = new string[] { "EmployeeDDAInfoID" }, SupportsChecksums = true });
            }

            // The evaluation block adds five tables; the score table reuses the evaluation keys
            // EmployeeId, LastReviewDate and PolicyId and adds Criteria, so its key extends the
            // evaluation key by one column.
            if (ActiveModules.Contains("emp-evl"))
            {
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeEvaluations", Keys = new string[] { "EmployeeId", "LastReviewDate", "PolicyId" }, SupportsChecksums = true });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeEvaluationScores", Keys = new string[] { "EmployeeId", "LastReviewDate", "PolicyId", "Criteria" }, SupportsChecksums = true });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyEvaluationWordScoring", Keys = new string[] { "RowID" }, SupportsChecksums = false });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyEvaluationPolicies", Keys = new string[] { "PolicyId" }, SupportsChecksums = false });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyEvaluationPolicyCriterion", Keys = new string[] { "PolicyId", "Criteria", "RowID" }, SupportsChecksums = false });
            }

            // This is the largest optional group, nine tables, and it includes GO_EmployeeHRData,
            // which appears nowhere else in the list.
            if (ActiveModules.Contains("emp-bft"))
            {
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyFringeBenefitOptions", Keys = new string[] {"BenefitType", "NativeOptionName"}, SupportsChecksums = true});
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyFringeBenefitOptionCoverageLevels", Keys = new string[] {"NAME"}, SupportsChecksums = true});
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyFringeBenefitProviders", Keys = new string[] {"Name"}, SupportsChecksums = true});
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyFringeBenefits", Keys = new string[] {"BenType"}, SupportsChecksums = true});
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeFringeBenefitElectedCoverages", Keys = new string[] {"EmployeeID", "BenType"}, SupportsChecksums = true});
                objectsToSyncUp.Add(new SyncObject { Name = "GO_CompanyLifeInsuranceCoverageAgeTiers", Keys = new string[] {"HRCode", "MinimumAge"}, SupportsChecksums = true});
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeRetirementElectionTiers", Keys = new string[] {"EmployeeID", "Benefit"}, SupportsChecksums = true});
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeHRData", Keys = new string[] { "EmployeeID" }, SupportsChecksums = true });
                objectsToSyncUp.Add(new SyncObject { Name = "GO_EmployeeFringeBenefitEnrolledDependents", Keys = new string[] { "EmployeeID", "DependentID" }, SupportsChecksums = true });
            }
            
            // ToArray returns a new array on each call, ordered with the base tables first and
            // then the module groups in the order checked above.
            return objectsToSyncUp.ToArray();
        }

        /// <summary>
        /// Reports true for the adapter as a whole regardless of which modules are active;
        /// individual SyncObject entries still carry their own flag.
        /// </summary>
        public override bool SupportsChecksums
        {
            get { return true; }
        }

        /// <summary>
        /// Fixed text identifier for this adapter; it differs from the "Custom SQL" PackageName
        /// reported by GenericSqlSyncConfiguration.
        /// </summary>
        public override string AdapterID
        {
            get { return "Generic SQL"; }
        }
    }
}
