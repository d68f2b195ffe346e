using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.Extensions;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees
{
    /// <summary>
    /// A hash data adapter for creating <see cref="DirectDepositDetail"/> sync members in an <see cref="EmployeePayRecord"/>.
    /// </summary>
    internal class DirectDepositDetailHashDataAdapter : HashDataAdapter<DirectDepositDetail, EmployeePayRecord>
    {
        public DirectDepositDetailHashDataAdapter(ILog logger) : base(logger)
        {
        }

        /// <summary>
        /// Gets the key of the <see cref="Syvetix.Sync.Adapters.FlatFile.DataStore" /> from which the hash is pulled.
        /// </summary>
        /// <value>
        /// The data store key.
        /// </value>
        public override string DataStoreKey => "gsempchkre";

        /// <summary>
        /// Gets the employee ID of the employee whose pay record this is.
        /// </summary>
        /// <value>
        /// The employee ID.
        /// </value>
        public string EmployeeID => GetString("EMPNUMBER");

        /// <summary>
        /// Gets the check date for the pay total record that this direct deposit entry belongs to.
        /// This is used to match it to the correct <see cref="EmployeePayRecord"/>.
        /// </summary>
        /// <value>
        /// The check date.
        /// </value>
        public System.DateTime CheckDate => GetDateTimeExact("PRDTTM", "yyyyMMddHHmmss").LimitForSqlServer();

        /// <summary>
        /// Gets the name of the bank.
        /// </summary>
        /// <value>
        /// The name of the bank.
        /// </value>
        public string BankName => GetString("PRBKNM");

        /// <summary>
        /// Gets the amount of this direct deposit.
        /// </summary>
        /// <value>
        /// The amount of this direct deposit.
        /// </value>
        public decimal Amount => GetDecimal("PRCURA");

        /// <summary>
        /// Gets the batch code for this direct deposit.
        /// This is used to match it to a pay record.
        /// </summary>
        /// <value>
        /// The batch code.
        /// </value>
        public string BatchCode => GetString("BATCHCODE");

        /// <summary>
        /// Determines if the hash should be included for the specified employee's pay record.
        /// </summary>
        /// <param name="hash">The hash.</param>
        /// <param name="employeeID">The employee identifier.</param>
        /// <param name="payrecord">Pay record.</param>
        /// <returns>Returns true if the hash belongs to the specified employee's pay record; otherwise, false.</returns>
        public static bool IncludeHash(Dictionary<string, string> hash,  string employeeID, EmployeePayRecord payrecord)
        {
            // Don't process if the hash is empty.
            if (IsNullOrWhiteSpaceHash(hash))
                return false;

            // The hash is not empty, so check contents.
            return hash.ContainsKey("EMPNUMBER") && hash["EMPNUMBER"] == employeeID &&
                   hash.ContainsKey("PRDTTM") && hash["PRDTTM"] == payrecord.CheckDate.ToString("yyyyMMddHHmmss") &&
                   hash.ContainsKey("BATCHCODE") && hash["BATCHCODE"] == payrecord.BatchID;
        }

        /// <summary>
        /// Fills the sync member with parsed data.
        /// </summary>
        /// <param name="syncMember">The sync member. This is the object whose base class properties will be set here.</param>
        /// <param name="syncParent">The sync parent.</param>
        protected override void FillSyncMember(DirectDepositDetail syncMember, EmployeePayRecord syncParent)
        {
            // Properties on the DirectDepositDetail sync object
            syncMember.Custom1 = BankName.TrimEndLength(100); // Bank Name
            syncMember.Amount = Amount;
            syncMember.Index = syncParent.DirectDeposits.Count;
            syncMember.RoutingNumber = new string('0', 9);
            syncMember.TransactionCode = 22;
        }
    }
}
