/*
 * Builds EmployeeStateExemption members for an Employee from rows of the "gsempstate" store. It
 * selects the rows whose EMPLOYEEID matches and copies the state tax code and exemption count.
 */
using System.Collections.Generic;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Employees;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees
{
    class StateExemptionHashDataAdapter : HashDataAdapter<EmployeeStateExemption, Employee>
    {
        public StateExemptionHashDataAdapter(ILog logger) : base(logger)
        {
        }

        public override string DataStoreKey => "gsempstate";

        public string EmployeeID => GetString("EMPLOYEEID");

        public string StateTaxCode => GetString("PRTAXC");

        public int EmployeeWithholdings => GetInt32("PRTEDP");

        public static bool IncludeHash(Dictionary<string, string> hash, string employeeID)
        {
            // Rows are matched on EMPLOYEEID, an exact and case-sensitive comparison; a row
            // lacking that key is rejected rather than throwing.
            return
                !IsNullOrWhiteSpaceHash(hash)
                && hash.ContainsKey("EMPLOYEEID")
                && hash["EMPLOYEEID"] == employeeID;
        }

        protected override void FillSyncMember(EmployeeStateExemption syncMember, Employee syncParent)
        {
            syncMember.State = StateTaxCode;
            syncMember.Exemptions = EmployeeWithholdings;
            // Additional withholding is always set to zero and is not read from the row.
            syncMember.AdditionalWithholding = 0;
        }
    }
}
