/*
 * Prepares a SQL Server source database before an upload sync and finishes it afterward.
 * DoPreSyncWork walks a dependency graph of sync objects from its top-level nodes downward,
 * rebuilding each object's temp table (and checksum table when supported) and filling it only
 * after its children are done. It then trims employee rows that fail the configured filters and
 * deletes descendant rows whose parent rows are gone. DoPostSyncWork merges checksums and records
 * per-company row counts in GO_TableCounts, which CheckAutomaticSync later compares with live
 * counts to decide whether a sync is due. The SqlConfig property is set by Init,
 * DumpDataAndGetFilePathsForUpload and GetFilterOptions, and most other methods read it.
 */
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;
using SmartFormat;

namespace Syvetix.Sync
{
	public abstract partial class SqlSyncDataAdapterBase : SyncDataAdapterBase, IFilterableAdapter, IDownSyncable
	{
        /// <summary>
        /// Works on one open connection for the whole subtree, in a fixed order: existence check,
        /// drop and recreate the temp table, drop and recreate the checksum table, recurse into
        /// children, fill this object's temp table, then cascade checksum deletes to parents.
        /// Children are therefore filled before their parent's insert runs. A child's failure is
        /// reported in the loop below and its siblings still run. A failure in this object's own
        /// drop, create or insert is logged and rethrown to the caller, which is either the
        /// parent's child loop or MoveSyncObjectsIntoTempTables.
        /// </summary>
        internal void ProcessSyncObjectTree(SqlConnection con, SyncObject subject, SyncObjectDependencyGraph graph)
        {
            // One generator per object supplies every script run below, so all of them refer to
            // the same subject's temp and checksum table names.
            var sqlGen = new SyncObjectSqlGenerator(subject, con, SqlConfig);

            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            log.InfoFormat("Subject: {0}", subject.SerializeToString());
            // Let's check if this object exists at this endpoint. Most likely a view object that doesn't exist (GO_AxOversightLaborAllocationSubject) in
            // this case we can safely ignore this branch of the tree
            log.Info("Checking for implementation");
            try
            {
                // A false result skips the whole subtree, because recursion into children happens
                // later in this method. If the check itself throws, the catch below lets
                // processing continue as though the object exists.
                if (!IsSyncObjectImplemented(con, sqlGen))
                {
                    log.Info("object isn't implemented. skipping the entire branch");
                    return;
                }
            }
            catch (Exception)
            {
                log.Debug(string.Format("Problem checking for an object's existence. Continuing"));
                // don't jump out, try to run function anyway
            }
            log.Info("Dropping the existing temp table, if any");
            try
            {
                // The generator's drop script always runs before the create script. The create
                // step therefore starts from whatever state the drop leaves rather than from a
                // table left by an earlier run.
                using (var sqlCmd = new SqlCommand(sqlGen.GetTempTableDropScript(), con))
                {
                    // CommandTimeout is in seconds: 1800 is 30 minutes for each drop or create
                    // step.
                    sqlCmd.CommandTimeout = 1800;
                    sqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            {
                log.Warn(string.Format("Problem dropping an existing temp table: {0}, database: {1}", subject.TempTableName, SqlConfig.DatabaseName), exc);
                throw;
            }

            log.Info("Creating a new temp table.");
            // This starts as an empty string so the catch can still log it when
            // GetTempTableCreateScript itself throws. In that case the logged sql is blank.
            string tempTableCreateSql = "";
            try
            {
                tempTableCreateSql = sqlGen.GetTempTableCreateScript();
                using (var sqlCmd = new SqlCommand(tempTableCreateSql, con))
                {
                    sqlCmd.CommandTimeout = 1800;
                    sqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            {
                log.Warn(string.Format("Problem creating or indexing a temp table: {0}, database: {1} sql: \r\n{2}",
                    subject.TempTableName, SqlConfig.DatabaseName, tempTableCreateSql), exc);
                throw;
            }
            // Only objects that report SupportsChecksums get a checksum table. Others go straight
            // to their children.
            if (subject.SupportsChecksums)
            {
                try
                {
                    using (var sqlCmd = new SqlCommand(sqlGen.GetChecksumTableDropScript(), con))
                    {
                        sqlCmd.CommandTimeout = 1800;
                        sqlCmd.ExecuteNonQuery();
                    }
                }
                catch (Exception exc)
                {
                    log.Warn(string.Format("Problem dropping a checksum table: {0}, database: {1}", subject.ChecksumTableName, SqlConfig.DatabaseName), exc);
                    throw;
                }
                try
                {
                    using (var sqlCmd = new SqlCommand(sqlGen.GetChecksumTableCreateScript(), con))
                    {
                        sqlCmd.CommandTimeout = 1800;
                        sqlCmd.ExecuteNonQuery();
                    }
                }
                catch (Exception exc)
                {
                    log.Warn(string.Format("Problem creating or indexing a checksum table: {0}, database: {1}",
                        subject.ChecksumTableName, SqlConfig.DatabaseName), exc);
                    throw;
                }
            }
            // Each child's exception is caught here and reported with the child's name. The
            // remaining children and this object's own insert still run.
            foreach (SyncObject child in graph.GetChildren(subject))
            {
                log.InfoFormat("Recursing for Subject: {0}, Child: {1}", subject, child);
                try
                {
                    ProcessSyncObjectTree(con, child, graph);
                }
                catch (Exception exc)
                {
                    log.Warn(string.Format("Problem processing a sync object: {0}, database: {1}", subject.SerializeToString(), SqlConfig.DatabaseName), exc);
                    ReportUpSyncError(exc, Smart.Format("Error preparing up-sync data for {Name}", child), "", 2274);
                }
            }
            // Sometimes its useful for customer SQL to refer to a table that partitions
            // the mappings for separate companies.
            bool useAxCompanyIDMappingTable = false;
            // Whether the partition table exists picks which insert script the generator builds.
            // Any error in this check leaves the flag false and processing continues.
            try
            {
                using (var sqlCmd = new SqlCommand("SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'GO_AxIDMappings_Partition'", con))
                {
                    using (var reader = sqlCmd.ExecuteReader())
                    {
                        // Read() is true when at least one row comes back, that is, when a table
                        // with that name exists in the current database under any schema.
                        useAxCompanyIDMappingTable = reader.Read();
                    }
                }
            }
            catch (Exception exc)
            {
                log.Warn("Problem determining if client is using AXPartitions table. Assuming the answer is no...", exc);
            }
            string sql = sqlGen.GetTempTableInsertSql(useAxCompanyIDMappingTable);
            log.Info("Running subject insert script; this could take some time...");
            try
            {
                using (var sqlCmd = new SqlCommand(sql, con))
                {
                    // The insert gets 3600 seconds (one hour), twice the drop and create timeout.
                    sqlCmd.CommandTimeout = 3600;
                    sqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            {
                log.Warn(string.Format("Problem running subject insert script: {0}, database: {1}", sql, SqlConfig.DatabaseName), exc);
                throw;
            }
            // After this object is filled, each parent that supports checksums has rows removed
            // from its checksum data by SQL that the generator builds from that parent. A failure
            // here is reported with no error code and not rethrown, so the remaining parents are
            // still handled.
            foreach (SyncObject parent in graph.GetParents(subject))
            {
                if (parent.SupportsChecksums)
                {
                    log.InfoFormat("Cascading checksum deletion for [Subject: {0}, Parent: {1}]", subject.SerializeToString(), parent.SerializeToString());
                    string deleteSql = sqlGen.GetParentChecksumDeleteSql(parent);
                    try
                    {
                        using (var sqlCmd = new SqlCommand(deleteSql, con))
                        {
                            sqlCmd.CommandTimeout = 3600;
                            sqlCmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception exc)
                    {
                        log.Warn(string.Format("Problem cascading checksum deletes for subject: {0}, parent: {1}, database: {2}, sql: {3}",
                            subject.SerializeToString(), parent.SerializeToString(), SqlConfig.DatabaseName, deleteSql), exc);
                        ReportUpSyncError(exc, Smart.Format("Possible problem preparing up-sync data for {Parent}/{Child}", new { Parent = parent.Name, Child = subject.Name }), "", null);
                    }
                }
            }

            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// The scalar is unboxed straight to bool, so the script must return a bit value. A NULL or
        /// non-bit result throws. ProcessSyncObjectTree treats that throw as "implemented", while
        /// DeleteOrphanedChildrenRecursive lets it propagate.
        /// </summary>
        private static bool IsSyncObjectImplemented(SqlConnection con, SyncObjectSqlGenerator sqlGenerator)
        {
            using (var sqlCmd = new SqlCommand(sqlGenerator.GetObjectExistsScript(), con))
            {
                return (bool)sqlCmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Returns true when no last sync time exists. Returns false when the config is not a SQL
        /// config or anything throws. Otherwise returns true when any watched table's stored count
        /// differs from its live count. Example: GO_TableCounts holds GO_Employees = 120 and the
        /// live count is 121, so match becomes false and the method returns true.
        /// </summary>
        public override bool CheckAutomaticSync(SyncConfigurationBase config, DateTime? lastSyncTime)
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            if(!lastSyncTime.HasValue)
            {
                log.Debug("No last sync time recorded. Autosync is needed.");
                return true;
            }
            SqlSyncConfigurationBase sqlConfig = config as SqlSyncConfigurationBase;
            if (sqlConfig == null)
            {
                log.Debug("Config returned is not a SqlConfig. Not sure how that happened but we cant autosync in this case.");
                return false;
            }

            try
            {
                using (var conn = new SqlConnection(sqlConfig.ConnectionString))
                {
                    conn.Open();
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GO_TableCounts' AND COLUMN_NAME = 'CompanyID' AND TABLE_SCHEMA='dbo'";
                        // If GO_TableCounts lacks the CompanyID column, it is dropped and
                        // recreated empty. Every stored count then reads as -1, so any watched
                        // table that exists in the database forces a sync.
                        if((int)cmd.ExecuteScalar() == 0)
                        {
                            log.Debug("Looks like the GO_TableCounts table was either missing or didn't have the CompanyID column. Recreating the table. This should cause an auto-sync to happen.");
                            cmd.CommandText = @"
IF EXISTS (SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'GO_TableCounts'
	AND TABLE_SCHEMA = 'dbo')
DROP TABLE dbo.GO_TableCounts
CREATE TABLE dbo.GO_TableCounts (
	TableName varchar(50) NOT NULL, 
	TableCount int NOT NULL, 
	CompanyID varchar(50) NOT NULL
)";
                            cmd.ExecuteNonQuery();
                        }
                        // Only these names are compared. Other rows stored in GO_TableCounts are
                        // ignored.
                        List<string> tables = GetTablesThatWeWantToCheckForNewRows();
                        log.Debug("Checking GO_TableCounts for last sync counts.");
                        var currentTableCounts = new Dictionary<string, int>();
                        cmd.CommandText = "SELECT TableName, TableCount FROM GO_TableCounts WHERE CompanyID = @companyID";
                        cmd.Parameters.AddWithValue("@companyID", sqlConfig.SourceCompanyID);
                        // This reader is disposed before GetTableCountsFromDB runs on the same
                        // connection, so only one reader is open on the connection at a time.
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string table = reader.GetString(0);
                                currentTableCounts[table] = reader.GetInt32(1);
                            }
                        }
                        log.Debug("Comparing results against current counts");
                        // Live counts use the same company filtering that UpdateTableCounts used
                        // when it stored them, so the two sides are comparable.
                        var newTableCounts = GetTableCountsFromDB(conn, sqlConfig.SourceCompanyID);
                        var logStr = new StringBuilder();
                        logStr.AppendLine("TableCounts for autosync check:");
                        bool match = true;
                        foreach(string table in tables)
                        {
                            if (!currentTableCounts.ContainsKey(table))
                            {
                                // -1 marks a table with no stored or live count. A table missing
                                // on both sides compares -1 with -1 and counts as unchanged. A
                                // table with no stored row but 50 live rows compares -1 with 50
                                // and triggers a sync.
                                currentTableCounts[table] = -1;
                            }
                            if (!newTableCounts.ContainsKey(table))
                            {
                                newTableCounts[table] = -1;
                            }
                            logStr.AppendLine(string.Format("  {0}:  Current Count = {1}, New Count = {2}", table, currentTableCounts[table], newTableCounts[table]));

                            // The loop does not stop at the first mismatch, so the log lists every
                            // watched table.
                            if (currentTableCounts[table] != newTableCounts[table])
                            {
                                match = false;
                            }
                        }
                        log.Debug(logStr.ToString());
                        log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
                        // Inverted because the return value means "sync needed", which is the case
                        // when the counts do not match.
                        return !match;
                    }
                }
            }
            catch(Exception ex)
            {
                log.Error("Error checking for autosync", ex);
                // Errors return false, so a failed check never starts an automatic sync.
                return false;
            }
        }

        internal List<string> GetTablesThatWeWantToCheckForNewRows()
        {
            // Six fixed table names shared by CheckAutomaticSync and GetTableCountsFromDB. A name
            // added here is both counted and compared. A new list is built on every call.
            return new List<string>
            {
                "GO_EmployeeAddresses", // Identify changes in Employee Addresses
                "GO_CompanyPayCodes", // New Pay Codes added
                "GO_EmployeeDeductions", // Identify changes in an employee's benefit selection
                "GO_CompanyBenefits", // Company adds a new benefit? Do we need this?
                "GO_Employees", // Identify HIRED, NEW, and TERMINATED Employees.
                "GO_EmployeePayRecords", // Identify changed Employee Pay Settings (Effective as of some date range?)
            };
        }

        /// <summary>
        /// Returns counts only for listed tables that exist in the database, so missing tables have
        /// no key. Each table is filtered by CompanyID when it has that column and companyID is not
        /// blank. Otherwise the count covers the whole table.
        /// </summary>
        internal Dictionary<string, int> GetTableCountsFromDB(SqlConnection con, string companyID = null)
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            var tableCounts = new Dictionary<string, int>();
            log.Debug("Checking current counts of tables in DB");
            var tablesToCheck = new List<string>();

            // Gets the list of tables in the DB that we want to count rows for (DB could be missing some of the tables).
            using (var cmd = con.CreateCommand())
            {
                // Produces a quoted, comma-separated list, for example 'GO_EmployeeAddresses',
                // 'GO_CompanyPayCodes', and so on, for the IN clause.
                var tableCSV = GetTablesThatWeWantToCheckForNewRows().Select(t => string.Format("'{0}'", t)).Join(", ");
                // Matching is by name only, in any schema. The COUNT below uses the bare name,
                // which SQL Server resolves through the connection's default schema.
                cmd.CommandText = string.Format("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME IN ({0})", tableCSV);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        tablesToCheck.Add(reader.GetString(0));
                    }
                }
            }
            
            // Count all the rows in each table.
            foreach(var table in tablesToCheck)
            {
                bool hasCompanyID = true;
                using (var cmd = con.CreateCommand())
                {
                    // Determines if the table is has the CompanyID column (and should therefore be queried agains the companyID passed in)
                    cmd.CommandText = string.Format("SELECT TOP 1 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = 'CompanyID'", table);
                    // ExecuteScalar returns null when no row matches. The int? cast then yields
                    // null, which is not 1, so hasCompanyID becomes false.
                    var hasColumn = (int?)cmd.ExecuteScalar();
                    if (hasColumn != 1)
                    {
                        hasCompanyID = false;
                    }

                    // Example: GO_Employees has CompanyID and companyID is ABC, giving SELECT
                    // COUNT(*) FROM GO_Employees WHERE CompanyID = @companyID. With a null
                    // companyID, the same table counts all rows.
                    cmd.CommandText = string.Format("SELECT COUNT(*) FROM {0}", table);
                    if (hasCompanyID && !string.IsNullOrWhiteSpace(companyID))
                    {
                        cmd.CommandText += " WHERE CompanyID = @companyID";
                        // Each table gets a fresh command, so @companyID is never added twice to
                        // one command.
                        cmd.Parameters.AddWithValue("@companyID", companyID);
                    }
                    tableCounts[table] = (int)cmd.ExecuteScalar();
                }
            }
            return tableCounts;
        }

        /// <summary>
        /// Replaces this company's rows in GO_TableCounts with current counts, which become the
        /// baseline for the next CheckAutomaticSync. A blank companyID throws ArgumentNullException
        /// before any SQL runs.
        /// </summary>
        internal void UpdateTableCounts(SqlConnection con, string companyID)
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            if (string.IsNullOrWhiteSpace(companyID))
            {
                log.Error(string.Format("{0} is null. Cannot update table counts", "companyID"));
                throw new ArgumentNullException("companyID", string.Format("{0} is null. Cannot update table counts", "companyID"));
            }
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'GO_TableCounts' AND COLUMN_NAME = 'CompanyID' AND TABLE_SCHEMA='dbo'";
                // The recreate path leaves the table empty for every company. The delete path
                // removes only this company's rows and keeps the others.
                if ((int)cmd.ExecuteScalar() == 0)
                {
                    log.Debug("GO_TableCounts table is either missing or doesn't have the CompanyID column. Recreating the table.");
                    cmd.CommandText = @"
IF EXISTS (SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'GO_TableCounts'
	AND TABLE_SCHEMA = 'dbo')
DROP TABLE dbo.GO_TableCounts
CREATE TABLE dbo.GO_TableCounts (
	TableName varchar(50) NOT NULL, 
	TableCount int NOT NULL, 
	CompanyID varchar(50) NOT NULL
)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    log.Debug("Clearing current table counts.");
                    cmd.CommandText = "DELETE FROM GO_TableCounts WHERE CompanyID = @companyID";
                    cmd.Parameters.AddWithValue("@companyID", companyID);
                    cmd.ExecuteNonQuery();
                }

                log.Debug("Getting new table counts.");
                // The counts are fully read into a dictionary before the first insert, so this
                // command is not used while a reader is open.
                foreach(var kvp in GetTableCountsFromDB(con, companyID))
                {
                    log.Debug(string.Format("Updating table count for {0}.", kvp.Key));
                    // The same command is reused for every insert. Clearing removes the previous
                    // row's parameters and the delete's @companyID, which would otherwise be sent
                    // again alongside the new ones.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "INSERT INTO GO_TableCounts (TableName, TableCount, CompanyID) VALUES (@table, @count, @comp)";
                    cmd.Parameters.AddWithValue("@table", kvp.Key);
                    cmd.Parameters.AddWithValue("@count", kvp.Value);
                    cmd.Parameters.AddWithValue("@comp", companyID);
                    cmd.ExecuteNonQuery();
                }
            }
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Opens one connection for the whole graph and processes each top-level tree on it. An
        /// exception from one tree is logged and reported, and the next tree is still processed.
        /// </summary>
        internal void MoveSyncObjectsIntoTempTables(SyncObjectDependencyGraph graph)
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            using (var con = new SqlConnection(SqlConfig.ConnectionString))
            {
                con.Open();
                log.InfoFormat("Connection opened on database: {0}", con.Database);
                foreach (SyncObject subject in graph.GetTopLevelSyncObjects())
                {
                    try
                    {
                        ProcessSyncObjectTree(con, subject, graph);
                    }
                    catch (Exception exc)
                    {
                        log.Warn(string.Format("Problem processing a sync object: {0}, database: {1}", subject.SerializeToString(), SqlConfig.DatabaseName), exc);
                        ReportUpSyncError(exc, Smart.Format("Error preparing up-sync data for {Name}", subject), "", null);
                    }
                }
            }

            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }

		/// <summary>
		/// Performs pre-Sync tasks, such as copying data for hashing
		/// </summary>
		public override void DoPreSyncWork()
		{

		    log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            SyncObject[] objectsToSyncUp;
			try
			{
				log.Info("Isolating source data for syncing... this might take a while");
				// The object list is fetched once and reused both for this graph and for the
				// orphan cleanup below.
				objectsToSyncUp = GetObjectsToSyncUp();

			    var graph = new SyncObjectDependencyGraph(objectsToSyncUp);
			    MoveSyncObjectsIntoTempTables(graph);

				// Runs only after every temp table is built. availableTables, which DoPostSyncWork
				// later filters on, is expected to be filled here. Any failure in these steps is
				// reported and rethrown, so the filtering below never runs on half-built data.
				LoadAvailableTables(SqlConfig);
			}
			catch (Exception exc)
			{
				string msg = "There was a problem initializing your sync. Please see any previous error messages for or contact support for assistance.";
				ReportSyncError(exc, msg);
				throw;
			}

			//Clean out any employees which who should not be synced due to employment filter settings
			if (SqlConfig.Filters != null && SqlConfig.Filters.Count > 0)
			{
				// Each filter with at least one included value becomes one clause. Filters with no
				// values are skipped. Example: Department with values Sales and O'Neil gives
				// [Department] IN ('Sales','O''Neil').
				var clauses = new List<string>();

				foreach (var f in SqlConfig.Filters)
				{
					if (f.IncludedValues.Count > 0)
					{
						var cleaned = f.IncludedValues.Select((s) => string.Format("'{0}'", s.Replace("'", "''")));
						// Single quotes in values and closing brackets in the field name are
						// doubled so they stay inside their literal or bracketed name. A null
						// field name becomes empty brackets.
						clauses.Add(string.Format("[{0}] IN ({1})", (f.FieldName ?? string.Empty).Replace("]", "]]"), string.Join(",", cleaned)));
					}
				}

				if (clauses.Count > 0)
				{
					// The clauses are joined with AND, for example ([Department] IN ('Sales') AND
					// [Location] IN ('East')), so a row must satisfy every filter to be kept.
					var whereClause = string.Format("({0})", string.Join(" AND ", clauses));

					// Build the final query
					using (var con = new SqlConnection(SqlConfig.ConnectionString))
					{
						con.Open();

						// Determine table names
						string companyTableName = "GO_EmployeesTABLE";

						// See if this client needs an extra a tempy
						using (var cmd = new SqlCommand("SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @tableName", con))
						{
							// Looks for a company-specific table named GO_EmployeesTABLE followed
							// by SourceCompanyID. When it exists, that name is used. Otherwise
							// plain GO_EmployeesTABLE is cleaned.
							cmd.Parameters.AddWithValue("@tableName", companyTableName + SqlConfig.SourceCompanyID);
							using (var reader = cmd.ExecuteReader())
							{
								if (reader.Read())
								{
									companyTableName += SqlConfig.SourceCompanyID;
								}
							}
						}

						// Now clean out GO_EmployeesTABLE
						string empCleanupSql = string.Format("DELETE [dbo].[{0}] WHERE NOT {1}", companyTableName, whereClause);
						// Deletes rows for which the combined filter is false. A row whose
						// filtered column is NULL makes that clause unknown rather than false, so
						// such a row is kept unless another clause is false.
						using (var cmd = new SqlCommand(empCleanupSql, con))
						{
							log.DebugFormat("Filter sql: {0}", empCleanupSql);
							cmd.ExecuteNonQuery();
						}

						// Do the same for its children, recursively
						SyncObjectDependencyGraph dependencyGraph = new SyncObjectDependencyGraph(objectsToSyncUp);
                        // Single throws when the list has no GO_Employees entry or more than one.
                        // That throw is outside the try above, so it leaves DoPreSyncWork without
                        // being reported.
                        var parent = objectsToSyncUp.Single((s) => s.Name.Equals("GO_Employees", StringComparison.OrdinalIgnoreCase));

                        // Each direct child of GO_Employees is pruned against the filtered
                        // employee rows, and the pruning continues down through its own
                        // descendants.
                        foreach (SyncObject child in dependencyGraph.GetChildren(parent))
                        {
						    DeleteOrphanedChildrenRecursive(parent, child, dependencyGraph, con);
                        }
					}
				}
			}

		    log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
		}

	    /// <summary>
	    /// Deletes rows from the child's temp table that have no matching parent row, then repeats
	    /// one level down with the child acting as parent. It stops when the parent has no keys or
	    /// the child is not implemented. An exception from the existence check is not caught here.
	    /// </summary>
	    private void DeleteOrphanedChildrenRecursive(SyncObject parent, SyncObject child, SyncObjectDependencyGraph graph, SqlConnection con)
	    {
	        if (parent.Keys.Length == 0 || !IsSyncObjectImplemented(con, new SyncObjectSqlGenerator(child, con, SqlConfig)))
	        {
	            return;
	        }
            var parentSqlGenerator = new SyncObjectSqlGenerator(parent, con, SqlConfig);
            var childSqlGenerator = new SyncObjectSqlGenerator(child, con, SqlConfig);

            // SmartFormat fills the placeholders from the anonymous object built below. For
            // example, {Child.TempTableName} reads the child's TempTableName property.
            var sql = "DELETE child FROM {Child.TempTableName} child WHERE NOT EXISTS (SELECT * FROM {Parent.TempTableName} parent WHERE {ParentKeyJoin});";
	                         
	        // With keys ID and CompanyID this gives (parent.[ID] = child.[Parent_ID] OR
	        // child.[Parent_ID] IS NULL) AND (parent.[CompanyID] = child.[Parent_CompanyID] OR
	        // child.[Parent_CompanyID] IS NULL). A child whose parent references are all NULL
	        // matches any parent row. It is deleted only when the parent temp table is empty.
	        var whereFields = string.Join(" AND ", parent.Keys.Select(k => string.Format("(parent.[{0}] = child.[Parent_{0}] OR child.[Parent_{0}] IS NULL)", k)));
	        var whereFields2 = string.Format("parent.[{0}]", parent.Keys[0]);

            var finalSql = Smart.Format(sql, new { Parent = parent, Child = child, ParentKeyJoin = whereFields, ParentKey = whereFields2 });
	        
	        log.Debug("Running: " + finalSql);

            using (var command = new SqlCommand(finalSql, con))
	        {
	            // 1800 seconds, that is 30 minutes, per delete.
	            command.CommandTimeout = 1800;
	            command.ExecuteNonQuery();
	        }

	        // A failure under one grandchild is logged at debug level only, and the loop moves on
	        // to that grandchild's siblings.
	        foreach(var grandChild in graph.GetChildren(child))
	        {
	            try
	            {
	                DeleteOrphanedChildrenRecursive(child, grandChild, graph, con);
                }
                catch (Exception e)
	            {
	                log.Debug(e);
	            }
	        }
	    }
        
        /// <summary>
        /// Performs post-Sync tasks, such as refreshing checksums and updating table counts
        /// </summary>
        /// <param name="objectsToSyncUp">The list of SyncObjects to look at when theres sync work to be done</param>
        /// <param name="hadErrors">Whether or not up-sync file prep had errors so far</param>
        public virtual void DoPostSyncWork(SyncObject[] objectsToSyncUp, bool hadErrors)
		{
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            // When hadErrors is true nothing runs. Neither checksums nor GO_TableCounts advance,
            // so the next CheckAutomaticSync still compares against the older counts.
            if (!hadErrors)
			{
				try
				{
					using (SqlConnection con = new SqlConnection(SqlConfig.ConnectionString))
					{
						con.Open();

						// Only objects whose name appears in availableTables are merged. The
						// preceding LoadAvailableTables call fills that set.
						foreach (SyncObject subject in objectsToSyncUp.Where((o) => availableTables.Contains(o.Name)))
						{
							try
							{
								if (subject.SupportsChecksums)
								{
								    var sqlGenerator = new SyncObjectSqlGenerator(subject, con, SqlConfig);
									using (SqlCommand com = new SqlCommand(sqlGenerator.GetChecksumMergeSql(), con))
									{
	                                    try
	                                    {
	                                        // If the merge fails, the failover script runs on the
	                                        // same command. If that also fails, the thrown
	                                        // exception carries the merge error's text in its
	                                        // message and the failover error as its inner
	                                        // exception. The catch below logs it, and the
	                                        // remaining objects continue.
	                                        com.ExecuteNonQuery();
	                                    }
	                                    catch (Exception ex)
	                                    {
	                                        com.CommandText = sqlGenerator.GetChecksumMergeFailOverSql();
	                                        try
	                                        {
	                                            com.ExecuteNonQuery();
	                                        }
	                                        catch (Exception ex2)
	                                        {
	                                            throw new Exception(Smart.Format("There was an unrecoverable problem refreshing checksums for {SyncObject}. Merge Exception: {MergeException} (more details in inner exception)", new { SyncObject = subject.Name, MergeException = ex.ToString() }), ex2);
	                                        }
	                                        
	                                    }
									}
								}
							}
							catch (Exception exc)
							{
								log.Error(exc);
							}
						}
					}
				}
				catch (Exception exc)
				{
					// Only failures outside the per-object catch reach this handler, such as
					// failing to open the connection.
					ReportSyncError(exc, "Error refreshing checksums");
					log.Warn("global issue refreshing checksums.", exc);
				}

				try
				{
					// The table count step runs on its own connection and is attempted even when
					// the checksum step failed. A blank SourceCompanyID makes UpdateTableCounts
					// throw, which is reported here.
					using (SqlConnection conn = new SqlConnection(SqlConfig.ConnectionString))
					{
						conn.Open();
						UpdateTableCounts(conn, SqlConfig.SourceCompanyID);
					}
				}
				catch (Exception exc)
				{
					ReportSyncError(exc, "Error updating table counts");
					log.Warn("Error updating table counts.", exc);
				}
                
                log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Validate the sql connection and call the base to initialize an instance
		/// of SyncDataAdapter
		/// </summary>
		/// <param name="config">
		/// SqlSyncConfiguration
		/// </param>
		/// <exception cref="SqlException">
		/// Thrown if there is a problem with Sql Server
		/// </exception>
		public override void Init(SyncConfigurationBase config, string[] activeModules)
		{
		    log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            // A non-SQL config makes SqlConfig null. It is assigned before base.Init runs.
            SqlConfig = config as SqlSyncConfigurationBase;
			try
			{
			    log.Info("Calling base.Init...");
				base.Init(config, activeModules);
			}
			catch (Exception exc)
			{
				ReportSyncError(exc, "Error during sync initialization");
				throw;
			}
			// Runs after the base initialization. A failed connection is reported and rethrown, so
			// Init does not complete.
			TestSqlConnection(SqlConfig);

			// The schema update runs only for adapters that implement IReceivesSchemaUpdates. Its
			// errors are logged at info level and Init still completes.
			if (this is IReceivesSchemaUpdates)
			{
				try
				{
				    log.Info("Calling UpdateClientSchema...");
					new ClientSqlSchemaUpdater(SqlConfig).UpdateClientSchema();
				}
				catch (Exception ex)
				{
					log.Info("Problem updating schema.", ex);
				}
			}


		    log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
		}

		/// <summary>
		/// Opens and closes a connection from TestConnectionString, not ConnectionString. Only
		/// SqlException is handled here, and it is always rethrown after being reported.
		/// </summary>
		private void TestSqlConnection(SqlSyncConfigurationBase config)
		{
			try {
				log.Info("Testing SQL Server connection");
				using (SqlConnection con = new SqlConnection(config.TestConnectionString)) {
					con.Open();
				}
			}
			catch (SqlException ex) {
				string msg;
				int? errorCode;

				// A message starting with "login failed for user", in any case, gets the
				// credentials message. Every other SqlException gets the server-not-found message.
				if (ex.Message.StartsWithIgnoreCase("login failed for user")) {
					msg = "The SQL Server user name or password you entered was incorrect. Please correct it and try again.";
					errorCode = 2229;
				} else {
					msg = "The Sync Connector could not find your SQL Server. Please check that it was typed correctly.";
					errorCode = 2221;
				}
				ReportSyncError(ex, msg,  errorCode);
				throw;
			}
		}

		/// <summary>
		/// Base cleanup runs first, then the object list is fetched again and the post-sync work
		/// runs. Any exception is reported but not rethrown, so cleanup never fails its caller.
		/// </summary>
		public override void DoPostSyncCleanup(bool hadErrors)
		{
		    try
		    {
                base.DoPostSyncCleanup(hadErrors);

                SyncObject[] objectsToSyncUp = GetObjectsToSyncUp();

                DoPostSyncWork(objectsToSyncUp, hadErrors);
            }
		    catch (Exception exc)
		    {
                ReportSyncError(exc, "Error during post-sync cleanup");
            }
            
		}

		/// <summary>
		/// This is an iterator: nothing runs until the result is enumerated. The connection then
		/// stays open across each yielded path until enumeration finishes or the enumerator is
		/// disposed.
		/// </summary>
		public override IEnumerable<string> DumpDataAndGetFilePathsForUpload(SyncConfigurationBase config)
		{
            // In case we're being called without doing down-sync before so there's no SqlConfig
            SqlConfig = config as SqlSyncConfigurationBase ?? SqlConfig;

		    // With no SQL config at all, the sequence is empty.
		    if (SqlConfig != null)
		    {
		        string dumpDir = GetDataDumpDirectory();

		        SyncObject[] objectsToSyncUp = GetObjectsToSyncUp();
		        using (SqlConnection con = new SqlConnection(SqlConfig.ConnectionString))
		        {
		            con.Open();
		            foreach (var obj in objectsToSyncUp)
		            {
		                string dumpedFile = null;
		                try
		                {
		                    var gen = new SyncObjectSqlGenerator(obj, con, config);
		                    using (SqlCommand sqlCmd = new SqlCommand(gen.GetSubjectFullSelect(),
		                        con))
		                    {
		                        // 300 seconds, that is 5 minutes, per object's select.
		                        sqlCmd.CommandTimeout = 300;
		                        // Example: SourceCompanyID ACME and object GO_Employees give
		                        // ACME-GO_Employees.dat in the dump directory. FileMode.Create
		                        // replaces any existing file with that name.
		                        string dumpFilePath = Path.Combine(dumpDir,
		                                Smart.Format("{SourceCompany}-{SyncObject}.dat",
		                                    new {SourceCompany = config.SourceCompanyID, SyncObject = obj.Name}));
		                        using (FileStream fs = new FileStream(dumpFilePath, FileMode.Create))
		                        {
		                            QueryDumper.ToTab(sqlCmd, fs);
		                            // dumpedFile is set only after ToTab returns. A failure leaves
		                            // it null, so that path is not yielded, although the file
		                            // already created on disk stays there.
		                            dumpedFile = dumpFilePath;
		                        }
		                    }
		                }
		                catch (Exception exc)
		                {
		                    log.Warn(Smart.Format("Problem dumping data for a sync object: {Name}", obj), exc);
		                }
		                // The yield sits outside the try because C# does not allow yield return
		                // inside a try block that has a catch.
		                if (dumpedFile != null)
		                    yield return dumpedFile;
		            }
		        }
		    }
		}

	    /// <summary>
	    /// The result always has the five keys Department, Division, Class, Location and Position,
	    /// and each list may be empty. The method also sets SqlConfig as a side effect. A failed
	    /// connection test throws before any key is filled, because TestSqlConnection runs outside
	    /// the try blocks.
	    /// </summary>
	    public Dictionary<string, List<string>> GetFilterOptions(SyncConfigurationBase config)
	    {
            SqlConfig = config as SqlSyncConfigurationBase;

	        var retval = new Dictionary<string, List<string>>();
	        retval["Department"] = new List<string>();
	        retval["Division"] = new List<string>();
	        retval["Class"] = new List<string>();
	        retval["Location"] = new List<string>();
	        retval["Position"] = new List<string>();

	        var sqlConfig = config as SqlSyncConfigurationBase;
	        TestSqlConnection(sqlConfig);
	        try
	        {

	            //department
	            try
	            {
	                using (var conn = new SqlConnection(sqlConfig.ConnectionString))
	                {
	                    conn.Open();
	                    // Each category uses its own connection. One of the two caught exception
	                    // types keeps the values already added to that list, and the next category
	                    // still runs.
	                    using (var reader = GetTableReader("[dbo].[GO_CompanyDepartments]", conn))
	                    {
	                        while (reader.Read())
	                        {
	                            retval["Department"].Add(reader.GetString("DepartmentID"));
	                        }
	                    }
	                }
	            }
	            catch (TableNotAvailableException)
	            {
	            }
	            catch (SqlSyncDataReaderCastException)
	            {
	            }

	            //division
	            try
	            {
	                using (var conn = new SqlConnection(sqlConfig.ConnectionString))
	                {
	                    conn.Open();
	                    using (
	                        var reader = GetTableReader("[dbo].[GO_Employees]", conn,
	                            "SELECT DISTINCT [Division] FROM [dbo].[GO_Employees]"))
	                    {
	                        while (reader.Read())
	                        {
	                            retval["Division"].Add(reader.GetString("Division"));
	                        }
	                    }
	                }
	            }
	            catch (TableNotAvailableException)
	            {
	            }
	            catch (SqlSyncDataReaderCastException)
	            {
	            }
	            
                //class
	            try
	            {
	                using (var conn = new SqlConnection(sqlConfig.ConnectionString))
	                {
	                    conn.Open();
	                    using (
	                        var reader = GetTableReader("[dbo].[GO_Employees]", conn,
	                            "SELECT DISTINCT [Class] FROM [dbo].[GO_Employees]"))
	                    {
	                        while (reader.Read())
	                        {
	                            retval["Class"].Add(reader.GetString("Class"));
	                        }
	                    }
	                }
	            }
	            catch (TableNotAvailableException)
	            {
	            }
	            catch (SqlSyncDataReaderCastException)
	            {
	            }
	            
                //location
	            try
	            {
	                using (var conn = new SqlConnection(sqlConfig.ConnectionString))
	                {
	                    conn.Open();
	                    using (var reader = GetTableReader("[dbo].[GO_CompanyLocations]", conn))
	                    {
	                        while (reader.Read())
	                        {
	                            retval["Location"].Add(reader.GetString("LocationID"));
	                        }
	                    }
	                }
	            }
	            catch (TableNotAvailableException)
	            {
	            }
	            catch (SqlSyncDataReaderCastException)
	            {
	            }
	            
                //position
	            try
	            {
	                using (var conn = new SqlConnection(sqlConfig.ConnectionString))
	                {
	                    conn.Open();
	                    using (var reader = GetTableReader("[dbo].[GO_CompanyPositions]", conn))
	                    {
	                        while (reader.Read())
	                        {
	                            retval["Position"].Add(reader.GetString("Position"));
	                        }
	                    }
	                }
	            }
	            catch (TableNotAvailableException)
	            {
	            }
	            catch (SqlSyncDataReaderCastException)
	            {
	            }
	        }
	        catch (Exception)
	        {
	        }
	        // The outer catch discards any other exception, so the caller receives whatever was
	        // collected before the failure.
	        return retval;
	    }
	}
}
