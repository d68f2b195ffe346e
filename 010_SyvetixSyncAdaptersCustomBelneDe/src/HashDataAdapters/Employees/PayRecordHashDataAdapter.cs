/*
 * Builds one EmployeePayRecord per matching row of the "gsemppayre" store for a given Employee
 * parent. IncludeHash selects the rows whose EMPNUMBER equals the employee ID. FillSyncMember
 * copies header fields and zeroes the totals. It also overwrites the parent employee's address
 * with this row's address. The check number is not read from the row but produced by the injected
 * CheckNumberGenerator.
 */
using System;
using System.Collections.Generic;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Extensions;
using Syvetix.Sync.Schema;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees
{
    class PayRecordHashDataAdapter : HashDataAdapter<EmployeePayRecord, Employee>
    {
        public PayRecordHashDataAdapter(ILog logger, CheckNumberGenerator checkNumberGenerator) : base(logger){
            _checkNumberGenerator = checkNumberGenerator;
        }

        private readonly CheckNumberGenerator _checkNumberGenerator;

        public override string DataStoreKey =>
            "gsemppayre";

        public string EmployeeID => GetString("EMPNUMBER");

        public string EmployeeName => GetString("PRFLNM");

        public string EmployeeSSN => GetString("EMPSSN");

        public string RecordID => GetString("RECORDID");

        public string BatchCode => GetString("BATCHCODE");

        /// <summary>
        /// Computed on each read by the injected generator from CheckDate and EmployeeID;
        /// FillSyncMember reads it once.
        /// </summary>
        public string CheckNumber => _checkNumberGenerator.Generate(CheckDate, EmployeeID);

        /// <summary>
        /// Parsed with the fixed pattern yyyyMMddHHmmss and then passed through LimitForSqlServer.
        /// </summary>
        public DateTime CheckDate => GetDateTimeExact("PRDTTM", "yyyyMMddHHmmss").LimitForSqlServer();

        public int SequenceNumber => GetInt32("SEQ#");

        public DateTime StartDate => GetDateTimeExact("STARTDATE", "yyyyMMddHHmmss").LimitForSqlServer();

        public DateTime EndDate => GetDateTimeExact("ENDDATE", "yyyyMMddHHmmss").LimitForSqlServer();

        public bool IsVoided => GetTrueIfValueEquals("ISVOIDED", "1");

        public string Address => GetString("PRADDR");

        public string City => GetString("PRCITY");

        public string State => GetString("PRST");

        public string ZipCode => GetString("PRZIP");

        public string Country => GetString("EMPCOUNTRY");

        /// <summary>
        /// Get hands the RECORDTYPE value to ConvertRecordType.
        /// </summary>
        public RecordType RecordType => Get("RECORDTYPE", ConvertRecordType);

        public static bool IncludeHash(Dictionary<string, string> hash, string employeeID)
        {
            // Matching is exact and case-sensitive. The ContainsKey check keeps a row without
            // EMPNUMBER from throwing KeyNotFoundException.
            return 
                !IsNullOrWhiteSpaceHash(hash)
                && hash.ContainsKey("EMPNUMBER") 
                && hash["EMPNUMBER"] == employeeID;
        }

        protected override void FillSyncMember(EmployeePayRecord syncMember, Employee syncParent)
        {
            syncMember.RecordType = RecordType;

            syncMember.BatchID = BatchCode;
            syncMember.CheckNumber = CheckNumber;
            syncMember.CheckDate = CheckDate;
            syncMember.SequenceNumber = SequenceNumber;

            syncMember.FirstName = EmployeeName;
            // The SSN is copied from the parent Employee rather than read from the row.
            syncMember.SSN = syncParent.SSN;

            syncMember.PeriodStartDate = StartDate;
            syncMember.PeriodEndDate = EndDate;
            syncMember.IsVoided = IsVoided;

            syncMember.Address1 = Address;
            syncMember.City = City;
            syncMember.StateOrProvince = State;
            syncMember.Zip = ZipCode;
            syncMember.Country = Country;

            // The totals are set to zero here; none of them is read from this row.
            ZeroOutTotals(syncMember);

            // Each filled pay record replaces the employee's address. When several records are
            // filled for one employee, the last one filled decides the primary address.
            FillEmployeeAddressFromPayRecord(syncParent);
        }

        private static void ZeroOutTotals(EmployeePayRecord syncMember)
        {
            syncMember.TotalEarnings = 0;
            syncMember.TotalDeductions = 0;
            syncMember.TotalBenefits = 0;
            syncMember.TotalTaxes = 0;
            syncMember.DeclaredTips = 0;
            syncMember.NetWages = 0;
        }

        /// <summary>
        /// Creates the employee's primary address based on the pay
        /// record's address.  
        /// </summary>
        private void FillEmployeeAddressFromPayRecord(Employee syncParent)
        {
            var address = new ContactInformation
            {
                AddressID = "PRIMARY",
                Address1 = Address,
                City = City,
                State = State,
                ZipCode = ZipCode,
                Country = Country
            };

            syncParent.PrimaryAddress = address;

            // Clearing instead of appending leaves Addresses with exactly one entry, the same
            // object assigned to PrimaryAddress.
            if (syncParent.Addresses == null)
                syncParent.Addresses = new SyncCollection<ContactInformation>();
            else
                syncParent.Addresses.Clear();

            syncParent.Addresses.Add(address);
        }

        private RecordType ConvertRecordType(string s)
        {
            var result = RecordType.Check;

            // Blank input returns Check before Trim runs, so Trim is never called on null.
            if (string.IsNullOrWhiteSpace(s))
                return result;

            s = s.Trim();
            if (String.Compare(s, "CHECK", StringComparison.OrdinalIgnoreCase) == 0) return RecordType.Check;

            return result;
        }
    }
}
