/*
 * Builds TaxDetail members under an EmployeePayRecord from rows of the "gsemptaxre" store, the
 * same store TaxCodeHashDataAdapter reads. IncludeHash ties a row to one pay record by employee
 * number, check timestamp and batch code. FillSyncMember builds a TaxCode inline, sets the
 * jurisdiction and numbers repeated codes within the pay record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.Extensions;
using Syvetix.Sync.Schema;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees
{
    class TaxDetailHashDataAdapter : HashDataAdapter<TaxDetail, EmployeePayRecord>
    {
        public TaxDetailHashDataAdapter(ILog logger, SyncDataSet sds) : base(logger)
        {
            _sds = sds;
        }

        private readonly SyncDataSet _sds;

        public override string DataStoreKey => "gsemptaxre";

        public string EmployeeID => GetString("EMPNUMBER");

        public DateTime CheckDate => GetDateTimeExact("PRDTTM", "yyyyMMddHHmmss").LimitForSqlServer();

        public string BatchCode => GetString("BATCHCODE");

        public string TaxCode => GetString("PRCODE");

        public string Description => GetString("PRTAXD");

        public DateTime StartDate => GetDateTimeExact("STARTDATE", "yyyyMMddHHmmss").LimitForSqlServer();

        public DateTime EndDate => GetDateTimeExact("ENDDATE", "yyyyMMddHHmmss").LimitForSqlServer();

        public decimal Amount => GetDecimal("PRCURA");

        public int EmployeeWithholdings => GetInt32("EMPLOYEEWH");

        public static bool IncludeHash(Dictionary<string, string> hash, string employeeID, EmployeePayRecord payRecord)
        {
            if (IsNullOrWhiteSpaceHash(hash))
                return false;

            // A missing or blank PRCODE is rejected up front, so FillSyncMember always has a code
            // to build the TaxCode from.
            if (!hash.ContainsKey("PRCODE"))
                return false;

            if (string.IsNullOrWhiteSpace(hash["PRCODE"]))
                return false;
            
            // A detail belongs to a pay record only when employee, check timestamp and batch all
            // match. PRDTTM is compared as text against the parent's CheckDate formatted as
            // yyyyMMddHHmmss.
            return hash != null
                   && hash.ContainsKey("EMPNUMBER") 
                   && hash["EMPNUMBER"] == employeeID
                   && hash.ContainsKey("PRDTTM")
                   && hash["PRDTTM"] == payRecord.CheckDate.ToString("yyyyMMddHHmmss")
                   && hash.ContainsKey("BATCHCODE")
                   && hash["BATCHCODE"] == payRecord.BatchID;
        }

        protected override void FillSyncMember(TaxDetail syncMember, EmployeePayRecord syncParent)
        {
            // A new TaxCode is built for each detail using the same VA-is-state rule as
            // TaxCodeHashDataAdapter.
            var taxCode = new TaxCode
            {
                TaxCodeID = TaxCode,
                DisplayName = Description,
                EmployeePaid = true,
                TaxType = TaxCode,
                SubType = TaxCode,
                TaxLevel = TaxCode == "VA"
                            ? JurisdictionType.State 
                            : JurisdictionType.Federal
            };
            
            syncMember.Code = taxCode;
            syncMember.StartDate = StartDate;
            syncMember.EndDate = EndDate;
            syncMember.TaxAmount = Amount;
            // "VA" gives the jurisdiction "US-VA" with type State; any other code gives "US" with
            // type Federal. The type is stored as the enum name.
            syncMember.Jurisdiction = TaxCode == "VA" ? "US-VA" : "US";
            syncMember.JurisdictionType = syncMember.Code.TaxLevel.ToString();
            // Numbers repeated codes within one pay record. If Taxes already holds two entries
            // with code "FIT", this one gets 3.
            syncMember.NativeRowID = syncParent.Taxes.Count(t => t.Code.TaxCodeID == TaxCode) + 1;
        }
    }
}
