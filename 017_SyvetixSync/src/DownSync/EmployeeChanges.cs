/*
 * Defines the common base of the down-sync change rows and a factory that turns rows of a named
 * SYNC_ change table into typed change objects. A fixed map uses the table name to select a change
 * class. GetChangeDictionaries reads the rows for a set of ChangeIDs as column-name dictionaries.
 * GetChangesFromDictionaries must then be given the same table name, so that it builds the
 * matching class and copies each column into the property of the same name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Syvetix.Sync.Extensions;

namespace Syvetix.Sync.DownSync
{
    /// <summary>
    /// The factory casts each created object to this type, so a mapped class that does not derive
    /// from it ends up as null in the result list.
    /// </summary>
    public abstract class DownSyncChange
    {
        public int ChangeID { get; set; }
        public string CompanyID { get; set; }
        public string EmployeeID { get; set; }
    }

    public static class DownSyncChangeFactory
    {
        /// <summary>
        /// Keys are the exact change table names accepted by both factory methods. A table missing
        /// from this map makes GetChangeDictionaries throw its own exception and makes
        /// GetChangesFromDictionaries throw KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, Type> ChangeTableToTypeMapping = new Dictionary<string, Type>
        {
            { "SYNC_TimesheetChanges", typeof(TimesheetChange) },
            { "SYNC_BenefitChanges", typeof(BenefitChange) },
            { "SYNC_EmployeeBenefitElectionChanges", typeof(EmployeeBenefitElectionChange) },
            { "SYNC_EmployeeBenefitElectionDependentChanges", typeof(EmployeeBenefitElectionDependentChange) },
            { "SYNC_EmployeeBenefitElectionPaycodesChanges", typeof(EmployeeBenefitElectionPayCodeChange) },
            { "SYNC_EmployeeLocalTaxCodeChanges", typeof(EmployeeLocalTaxCodeChange) },
            { "SYNC_EmployeeCustomFieldChanges", typeof(EmployeeCustomFieldChange) },
            { "SYNC_LocalTaxCodeChanges", typeof(LocalTaxCodeChange) },
            { "SYNC_EmployeeChanges", typeof(EmployeeChange) },
            { "SYNC_EmployeeContactChanges", typeof(EmployeeContactChange) },
            { "SYNC_EmployeeDependentChanges", typeof(EmployeeDependentChange) },
            { "SYNC_EmployeeAddressChanges", typeof(EmployeeAddressChange) },
            { "SYNC_WorkLocationChanges", typeof(WorkLocationChange) },
            { "SYNC_CompanyLocationChanges", typeof(CompanyLocationChange) },
            { "SYNC_ExpenseChanges", typeof(ExpenseChange) },
            { "SYNC_EmployeeDirectDepositChanges", typeof(EmployeeDirectDepositChange) },
            { "SYNC_EmployeeI9Changes", typeof(EmployeeI9Change) },
            { "SYNC_EmployeeW4Changes", typeof(EmployeeW4Change) },
            { "SYNC_CompanySUTAChanges", typeof(CompanySUTAChange) },
            { "SYNC_CompanyStateW2Changes", typeof(CompanyStateW2InfoChange) }
        };

        /// <summary>
        /// Given a workspace connection, change table name, and list of ChangeIDs, return the matching change rows as dictionaries
        /// </summary>
        public static List<IDictionary<string, object>> GetChangeDictionaries(SqlConnection workspaceConnection, List<int> changeIDs, string changeTable)
        {
            string query = $"SELECT * FROM {changeTable} WHERE ChangeID IN @changeIDs";

            // Dapper expands the list parameter into an IN list with one parameter per ID, so IDs
            // 4 and 9 become two parameters.
            var queryParams = new DynamicParameters(new { changeIDs = changeIDs });
            // The map check runs before the query executes, so an unknown table fails without
            // touching the database.
            if (!ChangeTableToTypeMapping.ContainsKey(changeTable))
                throw new Exception(string.Format("Unable to determine change type for change table {0}", changeTable));

            List<IDictionary<string, object>> dictionaries = new List<IDictionary<string, object>>();

            // Each Dapper dynamic row also implements IDictionary<string, object>, keyed by column
            // name.
            dictionaries.AddRange(workspaceConnection.Query(query, queryParams).Select(c => c as IDictionary<string, object>));

            return dictionaries;
        }

        /// <summary>
        /// Builds one object of the class mapped to changeTable for each dictionary, keeping the
        /// input order.
        /// </summary>
        public static List<DownSyncChange> GetChangesFromDictionaries(string changeTable, List<IDictionary<string, object>> dictionaries)
        {
            List<DownSyncChange> changes = new List<DownSyncChange>();
            foreach (var dict in dictionaries)
            {
                // An unmapped table throws KeyNotFoundException here on the first row. An empty
                // dictionary list returns an empty result without any lookup.
                var item = Activator.CreateInstance(ChangeTableToTypeMapping[changeTable]);
                var properties = item.GetType().GetProperties();
                foreach (var p in properties)
                {
                    // Columns with no matching property are ignored, and properties with no
                    // matching column keep their default values.
                    if (dict.ContainsKey(p.Name))
                    {
                        // Dapper returns bigint columns as long, and this narrowing to int lets
                        // int properties accept them. The narrowed value is written back into the
                        // caller's dictionary, and a value outside the int range throws
                        // OverflowException.
                        if (dict[p.Name] is long)
                            dict[p.Name] = Convert.ToInt32((long)dict[p.Name]);
                        p.SetValue(item, dict[p.Name]);
                    }
                }
                changes.Add(item as DownSyncChange);
            }
            return changes;
        }

    }

}
