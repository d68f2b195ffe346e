/*
 * Builds TimeOffBalanceHistory members under an EmployeePayRecord from rows of the "gsempaccrl"
 * store, the same store TimeOffCodeHashDataAdapter reads. Each member gets an inline TimeOffCode,
 * the row's balance and accrual date, and the parent's check number.
 */
using System.Collections.Generic;
using Syvetix.Sync.Extensions;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees
{
    class TimeOffBalanceHashDataAdapter : HashDataAdapter<TimeOffBalanceHistory, EmployeePayRecord>
    {
        public TimeOffBalanceHashDataAdapter(ILog logger, SyncDataSet sds) : base(logger)
        {
            _sds = sds;
        }

        private SyncDataSet _sds;

        public override string DataStoreKey => "gsempaccrl";

        public string EmployeeID => GetString("EMPNUMBER");

        public string TimeOffCode => GetString("PRATCD");

        public string Description => TimeOffCode;

        public System.DateTime AccrualDate => GetDateTimeExact("ACCRDATE", "yyyyMMddHHmmss").LimitForSqlServer();

        public decimal Balance => GetDecimal("BALANCE");

        public static bool IncludeHash(Dictionary<string, string> hash, string employeeID)
        {
            // Unlike TaxDetailHashDataAdapter, no check date or batch is compared. This filter
            // ties a row to the employee only, not to one pay record.
            return
                !IsNullOrWhiteSpaceHash(hash)
                && hash.ContainsKey("EMPNUMBER")
                && hash["EMPNUMBER"] == employeeID;
        }

        protected override void FillSyncMember(TimeOffBalanceHistory syncMember, EmployeePayRecord syncParent)
        {
            // A new TimeOffCode is built per row with its description equal to the code, matching
            // TimeOffCodeHashDataAdapter.
            var timeOffCode = new TimeOffCode
            {
                TimeOffCodeID = TimeOffCode,
                Description = Description
            };

            syncMember.TimeOffCode = timeOffCode;
            syncMember.Balance = Balance;
            // The accrual date, after LimitForSqlServer, is stored as DateObservedUTC; no
            // time-zone conversion is done here.
            syncMember.DateObservedUTC = AccrualDate;
            // The check number comes from the parent pay record, which links the balance to that
            // check.
            syncMember.CheckNumber = syncParent.CheckNumber;
            syncMember.CurrentlyActive = true;
        }
    }
}
