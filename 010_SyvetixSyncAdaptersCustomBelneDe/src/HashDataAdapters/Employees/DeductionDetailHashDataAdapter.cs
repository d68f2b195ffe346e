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
    /// A hash data adapter for creating <see cref="DeductionDetail"/> entries in an <see cref="EmployeePayRecord"/>.
    /// </summary>
    internal class DeductionDetailHashDataAdapter : HashDataAdapter<DeductionDetail, EmployeePayRecord>
    {
        private readonly SyncDataSet _sds;

        public DeductionDetailHashDataAdapter(ILog logger, SyncDataSet sds)
            : base(logger)
        {
            _sds = sds;
        }
        
        /// <summary>
        /// Gets the key of the <see cref="Syvetix.Sync.Adapters.FlatFile.DataStore" /> from which the hash is pulled.
        /// </summary>
        /// <value>
        /// The data store key.
        /// </value>
        public override string DataStoreKey => "gsempdedre";

        /// <summary>
        /// Gets the employee ID of the employee whose deduction this is.
        /// </summary>
        /// <value>
        /// The employee ID.
        /// </value>
        public string EmployeeID => GetString("EMPNUMBER");
        
        /// <summary>
        /// Gets the check date for the pay period for the record that this deduction belongs to.
        /// This is used to match this deduction to the right pay record.
        /// </summary>
        /// <value>
        /// The check date.
        /// </value>
        public DateTime CheckDate => GetDateTimeExact("PRDTTM", "yyyyMMddHHmmss").LimitForSqlServer();
        
        /// <summary>
        /// Gets the batch code of the pay record that this deduction belongs to.
        /// This is another piece of information used to match this deduction to the right pay record.
        /// </summary>
        /// <value>
        /// The batch code.
        /// </value>
        public string BatchCode => GetString("BATCHCODE");
        
        /// <summary>
        /// Gets the deduction code identifier.
        /// </summary>
        /// <value>
        /// The deduction code identifier.
        /// </value>
        public string DeductionCode => GetString("PRCODE") + " - " + GetString("PRDEDD", hk => GetString("PRCODE"));
        
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description => GetString("PRDEDD");
        
        /// <summary>
        /// Gets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public DateTime StartDate => GetDateTimeExact("STARTDATE", "yyyyMMddHHmmss").LimitForSqlServer();
        
        /// <summary>
        /// Gets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime EndDate => GetDateTimeExact("ENDDATE", "yyyyMMddHHmmss").LimitForSqlServer();
        
        /// <summary>
        /// Gets the deduction amount.
        /// </summary>
        /// <value>
        /// The deduction amount.
        /// </value>
        public decimal Amount => GetDecimal("PRCURA");

        /// <summary>
        /// Determines if the hash should be included for the specified employee's pay record.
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
        protected override void FillSyncMember(DeductionDetail syncMember, EmployeePayRecord syncParent)
        {
            // We need source data from both the PayRecord and the FlatFile inserts to the Deductions collection
            var deductionCode = new DeductionCode { DeductionCodeID = DeductionCode, DisplayName = Description, Active = true };

            syncMember.DeductionCode = deductionCode;
            syncMember.DeductionAmount = Amount;
            syncMember.StartDate = StartDate;
            syncMember.EndDate = EndDate;
            syncMember.NativeRowID = syncParent.Deductions.Count(d => d.DeductionCode.DeductionCodeID == DeductionCode) + 1;
        }
    }
}
