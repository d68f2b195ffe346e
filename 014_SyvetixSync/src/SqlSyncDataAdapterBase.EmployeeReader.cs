#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Syvetix.Sync.Schema.Tables.Employees;

#endregion

namespace Syvetix.Sync
{
    public abstract partial class SqlSyncDataAdapterBase : SyncDataAdapterBase, IFilterableAdapter, IDownSyncable
    {
        #region Retrieval Methods
        /// <summary>
        /// Retrieves the total amount of employees in the source system.
        /// </summary>
        /// <returns>The total amount of employees in the source system.</returns>
        public override int GetEmployeeCount()
        {
            log.Debug("ENTERING: " + MethodInfo.GetCurrentMethod().Name);

            using (SqlConnection connection = new SqlConnection(SqlConfig.ConnectionString))
            {
                connection.Open();

                string sql = "GO_EmployeesTABLE";
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName", connection))
                {
                    cmd.Parameters.Add("@TableName", SqlDbType.NVarChar, 128).Value = sql + SqlConfig.SourceCompanyID;

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            sql = sql + SqlConfig.SourceCompanyID;
                        }
                    }
                }

                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM [dbo].[" + sql.Replace("]", "]]") + "] (NOLOCK)", connection))
                {
                    log.Debug("EXITING: " + MethodInfo.GetCurrentMethod().Name);

                    return (int)cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Advances the next employee reader a number of records.
        /// </summary>
        /// <param name="nextEmployeeReader">The next employee reader to advance.</param>
        /// <param name="amount">The amount to advance.</param>
        /// <returns>True if we were able to advance. False if we reached the end of the reader.</returns>
        protected bool AdvanceEmployeeReader(SqlSyncDataReader nextEmployeeReader, int amount)
        {
            for(int i = 0; i < amount; i++)
            {
                if (!nextEmployeeReader.Read())
                {
                    return false;
                }
            }

            return true;
        }

        protected virtual SqlSyncDataReader GetNextEmployeeReader()
        {
            log.Info("Initializing the employee reader...");
            
            // Create an open a connection.
            SqlConnection queryConnection = new SqlConnection(SqlConfig.ConnectionString);
            queryConnection.Open();

            return GetTableReader("[dbo].[GO_EmployeesTABLE]", queryConnection,
                "SELECT * FROM [dbo].[GO_EmployeesTABLE] (NOLOCK) ORDER BY TableRowNumber", null);
        }

        protected override Employee GetNextEmployee()
        {
            using (var nextEmployeeReader = GetNextEmployeeReader())
            {
                return GetNextEmployee(nextEmployeeReader, 0);
            }
        }
        #endregion
    }
}
