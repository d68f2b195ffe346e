/*
 * Picks the SQL down-sync handler for a change-table name. Resolve compares the name with a
 * case-sensitive string switch and returns a new handler instance on each call, so callers never
 * share state through it. Each handler comes from the SqlSyncDataAdapter.DownSync namespace and
 * differs only in its stored procedure name. Any name without a case, including null, ends in an
 * exception, so every new change table needs its own case here.
 */
using System;
using System.Linq;

namespace Syvetix.Sync.Adapters.Sql2012SyncDataAdapter.DownSync
{
    /// <summary>
    /// Implements the shared IDownSyncClassFactory contract for the SQL 2012 adapter.
    /// </summary>
    class SqlDownSyncClassFactory : Syvetix.Sync.DownSync.IDownSyncClassFactory
    {
        public Syvetix.Sync.DownSync.IDownSyncClass Resolve(string changeTable)
        {
            // Matching is exact and ordinal, so "sync_timesheetchanges" or a name with trailing
            // spaces does not match "SYNC_TimesheetChanges". A null name matches no case and falls
            // through.
            switch (changeTable)                
            {
                case "SYNC_TimesheetChanges":                    
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlTimesheetDownSync();
                case "SYNC_EmployeeCustomFieldChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeCustomFieldDownSync();
                case "SYNC_EmployeeLocalTaxCodeChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeLocalTaxCodeDownSync();
                case "SYNC_LocalTaxCodeChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlLocalTaxCodeDownSync();
                case "SYNC_EmployeeContactChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeContactDownSync();
                case "SYNC_EmployeeDependentChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeDependentDownSync();
                case "SYNC_EmployeeAddressChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeAddressDownSync();
                case "SYNC_EmployeeChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeDownSync();
                case "SYNC_WorkLocationChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlWorkLocationDownSync();
                case "SYNC_CompanyLocationChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlCompanyLocationDownSync();
                case "SYNC_ExpenseChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlExpenseDownSync();
                case "SYNC_EmployeeDirectDepositChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeDirectDepositDownSync();
                case "SYNC_EmployeeI9Changes":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeI9DownSync();
                case "SYNC_EmployeeW4Changes":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlEmployeeW4DownSync();
                case "SYNC_CompanyStateW2Changes":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlCompanyStateW2DownSync();
                case "SYNC_CompanySUTAChanges":
                    return new Syvetix.Sync.SqlSyncDataAdapter.DownSync.SqlCompanySutaDownSync();
            }
            
            // Reached for any unmapped or null name; the message carries the name, which is empty
            // in the text when it was null.
            throw new Exception("Unable to find downsync class for change from table " + changeTable);
        }
    }
}
