/*
 * Gives a sync adapter its SQL Server access. It finds tables and views whose names start with
 * GO_, opens readers over them, and hands out employee records in pages. GetTableReader fills the
 * shared availableTables array through LoadAvailableTables when it is empty, prefers a
 * company-suffixed variant of the requested name when one is listed, and adds NOLOCK hints before
 * running the query. GetEmployeeData walks a reader from GetNextEmployeeReader and raises
 * EmployeeLoaded for each record it collects.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Employees;
using ServiceStack.Text;

namespace Syvetix.Sync
{
    public abstract partial class SqlSyncDataAdapterBase : SyncDataAdapterBase, IFilterableAdapter, IDownSyncable
    {

        protected virtual SqlSyncConfigurationBase SqlConfig { get; set; }

        protected SyncDataSet sds;

        public abstract SyncObject[] GetObjectsToSyncUp();

        public abstract bool SupportsChecksums { get; }

        protected virtual void LoadAvailableTables(SqlSyncConfigurationBase config)
        {
            // The first list holds every spelling used for name lookups; the second holds only
            // plain names, for the log message.
            List<string> availableTablesList = new List<string>();
            List<string> availableTablesListLog = new List<string>();
            log.Info("Loading available tables.");
            using (SqlConnection conn = new SqlConnection(config.ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT TABLE_NAME, TABLE_SCHEMA FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME LIKE 'GO_%'", conn))
                {
                    using (var reader = (SqlUtils2.GSSqlDataReader2)cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            availableTablesListLog.Add(reader.GetString(0));
                            availableTablesList.Add(reader.GetString(0));
                            // For table GO_Emp in schema dbo, these lines add GO_Emp, [GO_Emp],
                            // dbo.GO_Emp and [dbo].[GO_Emp], so a lookup matches whichever of
                            // these spellings a caller passes.
                            availableTablesList.Add(string.Format("[{0}]", reader.GetString(0))); // Include bracketed table names in the mix
                            availableTablesList.Add(string.Format("{0}.{1}", reader.GetString(1), reader.GetString(0)));
                            availableTablesList.Add(string.Format("[{0}].[{1}]", reader.GetString(1), reader.GetString(0)));
                        }
                    }
                }
            }
            // The array is replaced rather than appended to, so reloading does not create
            // duplicates.
            availableTables = availableTablesList.ToArray();
            log.Info("Tables loaded:\n\t" + string.Join("\n\t", availableTablesListLog));
        }

        protected virtual SqlSyncDataReader GetTableReader(string tableName, SqlConnection openConnection, string customQuery = null, SqlParameter[] parameters = null)
        {
            // If no tables are loaded, load them from the configured database.
            if (availableTables.Length == 0)
            {
                LoadAvailableTables(SqlConfig);
            }
            // Check if the table listed is multi-company, and add the appropriate tablename suffix.
            // First, let's construct the multi-company table name
            string mcTableName = tableName.EndsWith("]") ? tableName.TrimEnd(new[] { ']' }) + SqlConfig.SourceCompanyID + "]" : "[" + tableName + SqlConfig.SourceCompanyID + "]";

            if (availableTables.Contains(mcTableName)) // If multi-company view available, use it in the query
            {
                if (!string.IsNullOrEmpty(customQuery))
                {
                    // This is a plain text replacement, so every occurrence of the base name in
                    // the custom query is changed to the company variant.
                    customQuery = customQuery.Replace(tableName, mcTableName);
                }
                tableName = mcTableName;       // Replace tablename with multi-companied version
            }

            // Preliminary check to verify that table is available before querying DB
            // The check includes wrapping brackets in the comparison
            if (!availableTables.Contains(tableName))
            {
                // This is raised before any query reaches the database, when neither the base name
                // nor the company variant is listed.
                throw new TableNotAvailableException(tableName);
            }

            string query = customQuery ?? string.Format("SELECT * FROM {0}", tableName); // If we aren't using a custom query, use the default
            // The hint is added only when the table name appears verbatim and the query has no
            // NOLOCK yet. Replace changes every occurrence of the name.
            if (query.Contains(tableName) && !query.Contains("NOLOCK"))
            {
                query = query.Replace(tableName, tableName + " (NOLOCK)");
            }
            SqlCommand cmd = new SqlCommand(query, openConnection);

            if (parameters != null)
            {
                foreach (SqlParameter parameter in parameters)
                {
                    // Only the name and value are copied, so the new parameter's type is inferred
                    // from the value.
                    cmd.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
                }
            }

            try
            {
                // The connection stays open and belongs to the caller. The returned reader carries
                // the final table name, which may be the company variant.
                SqlSyncDataReader reader = new SqlSyncDataReader((SqlUtils2.GSSqlDataReader2)cmd.ExecuteReader(), tableName);
                return reader;
            }
            catch (Exception e)
            {
                if (e.Message.StartsWithIgnoreCase("invalid column name"))
                {
                    // For the message "Invalid column name 'Dept'.", the start index points just
                    // past the first quote and the length runs to the next quote, which yields
                    // Dept.
                    int firstQuotePosition = e.Message.IndexOf('\'') + 1;
                    int columnNameLength = e.Message.IndexOf('\'', firstQuotePosition) - firstQuotePosition;
                    string invColumn = e.Message.Substring(firstQuotePosition, columnNameLength);
                    string errMsg = string.Format("Column '{0}' is missing from view/table '{1}'", invColumn, tableName);
                    throw new KBArticleException(2227, errMsg, e);
                }
                else
                {
                    // Any other failure is rethrown unchanged.
                    throw e;
                }
            }
        }

        public override SyncDataSet GetCurrentSyncDataSet()
        {
            return sds;
        }

        public override event Action<Employee> EmployeeLoaded;

        public Syvetix.Sync.DataStructures.SyncCollection<Employee> GetEmployeeData(int startingIndex, int count)
        {
            log.Debug("ENTERING: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            var retList = new Syvetix.Sync.DataStructures.SyncCollection<Employee>();

            using (var reader = GetNextEmployeeReader()) // Gets the next employee reader, wrapped in a using block to ensure that it is disposed properly
            {
                ReportSyncProgress("Gathering Employee sync data");
                // Only this first call skips startingIndex records. Later calls pass 0 to take the
                // next record in order.
                var emp = GetNextEmployee(reader, startingIndex);  // Get the first employee record, skipping the specified amount of records
                // The loop stops after count records or when no record is returned. A count of 0
                // still opens the reader and performs the skip.
                for (int i = 0; i < count && emp != null; i++)
                {
                    // The null check skips the raise when there are no subscribers.
                    if (EmployeeLoaded != null)
                        EmployeeLoaded(emp);
                    retList.Add(emp);
                    emp = GetNextEmployee(reader, 0);
                }
            }

            ReportSyncProgress("Sending sync data to cloud");

            log.Debug("EXITING: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            return retList;
        }

    }
}
