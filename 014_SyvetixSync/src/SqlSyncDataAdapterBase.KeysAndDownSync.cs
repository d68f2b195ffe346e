/*
 * Holds the SQL adapter's checksum reset, the sync key kept in dbo.GO_SyncKey, and the entry point
 * for down-sync delivery. ClearChecksums works against the connection string of the config passed
 * in, while the key methods use SqlConfig. GetSyncKey falls back to GenerateNewSyncKey when no key
 * is stored. DeliverData adds each handler's cleanup procedures to DownSyncCleanUpProcs, and
 * GetDownSyncCleanUpProcs hands that list out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Syvetix.Sync.DownSync;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Evals;
using Syvetix.Sync.SyncDataAdapter;
using System.Text;
using log4net;
using System.Data.SqlClient;
using System.Reflection;
using System.Xml.Serialization;
using Syvetix.Sync.Schema.Tables;
using ServiceStack;
using SmartFormat;

namespace Syvetix.Sync
{
	public abstract partial class SqlSyncDataAdapterBase : SyncDataAdapterBase, IFilterableAdapter, IDownSyncable
	{
		/// <summary>
		/// Shared by both halves of this partial class, including the employee reader.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		protected SqlSyncDataAdapterBase()
		{
		}

		/// <summary>
		/// Also stores the missing table name under Data["tableName"], next to the message.
		/// </summary>
		public class TableNotAvailableException : KBArticleException
		{
			public TableNotAvailableException(string tableName)
				: base(2228, "Object '" + tableName + "' does not exist.")
			{
				this.Data.Add("tableName", tableName);
			}
		}
		/// <summary>
		/// Chooses what ClearChecksums resets. Employee is GO_Employees plus every object the
		/// dependency graph connects to it, Master is all the other objects, and All is every
		/// object.
		/// </summary>
		public enum TruncateChecksumsOption
		{
			Employee,
			Master,
			All
		}

		protected string[] availableTables = new string[0];

		protected List<DownSyncCleanUpProc> DownSyncCleanUpProcs = new List<DownSyncCleanUpProc>();

		/// <summary>
		/// ActiveModules is swapped for a fixed module list so that GetObjectsToSyncUp returns the
		/// full object set. The finally block restores the caller's list even when the SQL fails.
		/// </summary>
		public void ClearChecksums(TruncateChecksumsOption truncateType, SqlSyncConfigurationBase config)
		{
			var _oldModules = this.ActiveModules;
			this.ActiveModules = new string[] { "efp", "emp-timeoff", "emp-profile", "emp-w4", "emp-i9",
				"emp-dda", "emp-evl", "emp-bft" };
			try
			{

				var truncateChkTables = new SyncObject[0];
				var allObjects = this.GetObjectsToSyncUp();
				SyncObjectDependencyGraph graph = new SyncObjectDependencyGraph(allObjects);
				// Single throws before any SQL runs when GO_Employees is absent or appears twice.
				var employeeObject = allObjects.Single(so => so.Name == "GO_Employees");
				switch (truncateType)
				{
					case TruncateChecksumsOption.Employee: truncateChkTables = allObjects.Where(so => so == employeeObject || graph.AreConnected(employeeObject, so)).ToArray(); ;break;
					case TruncateChecksumsOption.Master: truncateChkTables = allObjects.Where(so => so != employeeObject && !graph.AreConnected(employeeObject, so)).ToArray(); ;break;
					case TruncateChecksumsOption.All: truncateChkTables = allObjects; break;
				}

				using (var conn = new SqlConnection(config.ConnectionString))
				{
					conn.Open();

					var sbSql = new StringBuilder();

					// Objects without checksum support add nothing. The clear statements from the
					// others are joined and sent to the server as one batch.
					foreach (var obj in truncateChkTables)
					{
						if (obj.SupportsChecksums)
						{
							var generator = new SyncObjectSqlGenerator(obj, conn, config);
							sbSql.Append(generator.GetSqlToClearChecksumTable());
						}
					}

					using (var cmd = new SqlCommand(sbSql.ToString(), conn))
					{
						cmd.ExecuteNonQuery();
					}
				}

			}
			finally
			{
				this.ActiveModules = _oldModules;
			}
		}

		/// <summary>
		/// Creates the table when it is missing, then returns the first stored key. When the table
		/// is empty, GenerateNewSyncKey makes a new key on its own connection.
		/// </summary>
		public override Guid GetSyncKey()
		{
			try
			{
				using (var conn = new SqlConnection(SqlConfig.ConnectionString))
				{
					conn.Open();

					using (var cmd = conn.CreateCommand())
					{
						cmd.CommandType = CommandType.Text;
						cmd.CommandText = @"
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'GO_SyncKey' AND TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[GO_SyncKey] (
	[SyncKey] UNIQUEIDENTIFIER
)";
						cmd.ExecuteNonQuery();

						// TOP 1 without ORDER BY returns whichever row the server reads first if
						// there are several. GenerateNewSyncKey keeps the table at one row by
						// deleting before it inserts.
						cmd.CommandText = "SELECT TOP 1 SyncKey FROM [dbo].[GO_SyncKey]";
						using (var sdrSyncKey = cmd.ExecuteReader())
						{
							if (sdrSyncKey.Read())
							{
								return sdrSyncKey.GetGuid(0);
							}
						}

						return GenerateNewSyncKey();
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("There was an error when creating or retrieving the sync key.", ex);
				throw;
			}
		}

		/// <summary>
		/// Replaces any stored key: it deletes every row, then inserts a fresh Guid. These are
		/// separate statements with no transaction around them.
		/// </summary>
		public override Guid GenerateNewSyncKey()
		{
			try
			{
				using (var conn = new SqlConnection(SqlConfig.ConnectionString))
				{
					conn.Open();

					using (var cmd = conn.CreateCommand())
					{
						cmd.CommandType = CommandType.Text;
						cmd.CommandText = @"
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'GO_SyncKey' AND TABLE_SCHEMA = 'dbo')
CREATE TABLE [dbo].[GO_SyncKey] (
	[SyncKey] UNIQUEIDENTIFIER
)";
						cmd.ExecuteNonQuery();

						cmd.CommandText = "DELETE FROM [dbo].[GO_SyncKey]";
						cmd.ExecuteNonQuery();

						var newKey = Guid.NewGuid();

						cmd.CommandText = "INSERT INTO [dbo].[GO_SyncKey] VALUES (@newKey)";
						cmd.Parameters.AddWithValue("@newKey", newKey);
						cmd.ExecuteNonQuery();

						return newKey;
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("There was an error when generating the sync key.", ex);
				throw;
			}
		}

		/// <summary>
		/// Returns a new empty dictionary on each access. DeliverData passes it to each handler's
		/// Init, so a subclass overrides it to supply enum-to-database values.
		/// </summary>
		public virtual Dictionary<Enum, object> EnumDBMappings
		{
			get
			{
				return new Dictionary<Enum, object>();
			}
		}

		/// <summary>
		/// Resolves a handler for changeTable and calls its three-parameter Init by reflection with
		/// the changes, SqlConfig and EnumDBMappings. It then runs Deliver, returns the handler's
		/// errors and keeps its cleanup procedures.
		/// </summary>
		public virtual List<DownSyncError> DeliverData(String changeTable, List<DownSync.DownSyncChange> data)
		{
			var dsErrors = new List<DownSyncError>();

			try
			{
				using (var syncObj = new Adapters.Sql2012SyncDataAdapter.DownSync.SqlDownSyncClassFactory().Resolve(changeTable))
				{
					// First() throws when no public Init with three parameters exists, and that
					// failure ends in the catch like any other.
					var init = ((Object)syncObj).GetType().GetMethods().Where(m => m.Name == "Init" && m.GetParameters().Length == 3).First();
					init.Invoke(syncObj, new Object[]{data, this.SqlConfig, this.EnumDBMappings});

					syncObj.Deliver();

					dsErrors.AddRange(syncObj.GetDownSyncErrors());
					DownSyncCleanUpProcs.AddRange(syncObj.GetDownSyncCleanUpProcs());
				}
			}
			catch (Exception ex)
			{
				while (ex is TargetInvocationException) ex = ex.InnerException;

				// Reflection wraps Init's exceptions in TargetInvocationException, which the loop
				// above unwraps. Every change in data then gets one error carrying the same
				// exception, so 5 changes give 5 errors.
				foreach (var c in data)
				{
					dsErrors.Add(new DownSyncError
					                 {
						ChangeID = c.ChangeID,
						Error = ex
					});
				}
			}

			return dsErrors;
		}

		/// <summary>
		/// Returns the live list, which grows with every DeliverData call.
		/// </summary>
		public List<DownSyncCleanUpProc> GetDownSyncCleanUpProcs()
		{
			return DownSyncCleanUpProcs;
		}
	}
}
