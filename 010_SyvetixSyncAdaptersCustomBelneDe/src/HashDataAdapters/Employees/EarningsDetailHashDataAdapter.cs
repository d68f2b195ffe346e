using System;
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.Extensions;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees
{
    /// <summary>
    /// A hash data adapter for creating <see cref="EarningsDetail"/> entries in an <see cref="EmployeePayRecord"/>.
    /// </summary>
    internal class EarningsDetailHashDataAdapter : HashDataAdapter<EarningsDetail, EmployeePayRecord>
    {
        private readonly SyncDataSet _sds;

        public EarningsDetailHashDataAdapter(ILog logger, SyncDataSet sds) : base(logger)
        {
            _sds = sds;
        }

        /// <summary>
        /// Gets the key of the <see cref="Syvetix.Sync.Adapters.FlatFile.DataStore" /> from which the hash is pulled.
        /// </summary>
        /// <value>
        /// The data store key.
        /// </value>
        public override string DataStoreKey => "gsemphrrec";

        /// <summary>
        /// Gets the employee ID of the employee whose pay record this belongs to.
        /// </summary>
        /// <value>
        /// The employee ID.
        /// </value>
        public string EmployeeID => GetString("EMPNUMBER");

        /// <summary>
        /// Gets the check date for the pay total record that this earnings detail belongs to.
        /// This is used to match it to the correct <see cref="EmployeePayRecord"/>.
        /// </summary>
        /// <value>
        /// The check date.
        /// </value>
        public DateTime CheckDate => GetDateTimeExact("PRDTTM", "yyyyMMddHHmmss").LimitForSqlServer();

        /// <summary>
        /// Gets the batch code of the employee pay record that this earnings detail belongs to.
        /// </summary>
        /// <value>
        /// The batch code.
        /// </value>
        public string BatchCode => GetString("BATCHCODE");

        /// <summary>
        /// Gets the earnings code.
        /// </summary>
        /// <value>
        /// The earnings code.
        /// </value>
        public string EarningsCode => GetString("PRHRT");

        /// <summary>
        /// Gets the earnings code description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description => GetString("PRHRTD");

        /// <summary>
        /// Gets the earnings rate for this earnings code as entered on the employee's earnings schedule.
        /// </summary>
        /// <value>
        /// The rate.
        /// </value>
        public decimal Rate => GetDecimal("PRRATE");

        /// <summary>
        /// Gets the number of units associated with this earnings entry.
        /// </summary>
        /// <value>
        /// The sequence.
        /// </value>
        public decimal Sequence => GetDecimal("PRHRSQ");

        /// <summary>
        /// Gets the earnings amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public decimal Amount => GetDecimal("PRHRSA");

        /// <summary>
        /// Gets the two-letter state code for the state with which these earnings and taxes are associated.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public string State => GetString("STATECODE");

        /// <summary>
        /// Gets the state's SUTA code.
        /// </summary>
        /// <value>
        /// The suta code.
        /// </value>
        public string SutaCode => GetString("SUTACODE");

        /// <summary>
        /// Gets the other State value. Only used if a non-zero Primary State migs has been specified earlier on the
        /// employee record. 
        /// </summary>
        /// <value>
        /// The state jurisdiction.
        /// </value>
        public string StateJurisdiction => GetString("STATEJUR");

        /// <summary>
        /// Gets the other SUTA_State value. Only used if a non-zero Primary State migs has been specified earlier on the
        /// employee record.
        /// </summary>
        /// <value>
        /// The suta jurisdiction.
        /// </value>
        public string SutaJurisdiction => GetString("SUTAJUR");

        /// <summary>
        /// Determines whether a hash should be included for the specified employee pay record.
        /// </summary>
        /// <param name="hash">The hash.</param>
        /// <param name="employeeID">The employee identifier.</param>
        /// <param name="payRecord">Pay record.</param>
        /// <returns>Returns true if the hash belongs to the specified employee's pay record; otherwise, false.</returns>
        public static bool IncludeHash(Dictionary<string, string> hash, string employeeID, EmployeePayRecord payRecord)
        {
            // Don't process if the hash is empty.
            if (IsNullOrWhiteSpaceHash(hash))
                return false;

            // The hash is not empty, so check contents.
            return hash.ContainsKey("EMPNUMBER") && hash["EMPNUMBER"] == employeeID &&
                   hash.ContainsKey("PRDTTM") && hash["PRDTTM"] == payRecord.CheckDate.ToString("yyyyMMddHHmmss") &&
                   hash.ContainsKey("BATCHCODE") && hash["BATCHCODE"] == payRecord.BatchID;
        }
        
        /// <summary>
        /// Fills the sync member with parsed data.
        /// </summary>
        /// <param name="syncMember">The sync member. This is the object whose base class properties will be set here.</param>
        /// <param name="syncParent">The sync parent.</param>
        protected override void FillSyncMember(EarningsDetail syncMember, EmployeePayRecord syncParent)
        {
            // We need source data from both the PayRecord and the FlatFile inserts to the Earnings collection
            var earningsCode = new EarningsCode { EarningsCodeID = EarningsCode, DisplayName = Description, Type = Description, Active = true };

            syncMember.EarningsCode = earningsCode;
            syncMember.EarnedAmount = Amount;
            syncMember.PayRate = Rate;
            syncMember.UnitsToPay = Sequence;
            syncMember.StateCode = State;
            syncMember.SutaState = SutaCode;
            syncMember.StateJurisdiction = StateJurisdiction;
            syncMember.SutaStateJurisdiction = SutaJurisdiction;
            syncMember.MiscDate = CheckDate;
            
            // Sensible defaults. We need to do this as some properties are required by schema.
            syncMember.ShiftCode = "DEFAULT";
            syncMember.ShiftPremium = 0;
            syncMember.TipType = "0";
            syncMember.NativeRowID = syncParent.Earnings.Count(e => e.EarningsCode.EarningsCodeID == EarningsCode) + 1; // Increment the earnings of this type by 1 for this one.
            syncMember.StartDate = syncParent.PeriodStartDate?.LimitForSqlServer() ?? CheckDate;
            syncMember.EndDate = syncParent.PeriodEndDate?.LimitForSqlServer() ?? CheckDate;
        }
    }
}
