/*
 * Delivers down-sync changes to SQL Server by calling one stored procedure per change. Init must
 * run first, because the connection is built from SqlConfig and Deliver reads DBMappings. Deliver
 * looks up the procedure's parameter names, then fills them from each change's public properties
 * with matching names, swapping in mapped values where a mapping matches. A failing change is
 * recorded in Errors and does not stop the others. One lazily opened connection is shared by all
 * calls and released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Dapper;
using Syvetix.Sync.DownSync;
using Syvetix.Sync.Schema;

namespace Syvetix.Sync.SqlSyncDataAdapter.DownSync
{
    public abstract class SqlDownSyncClassBase<T> : DownSyncClassBase<T> where T : DownSyncChange
    {
        protected internal SqlSyncConfigurationBase SqlConfig;
        private SqlConnection _con;
        /// <summary>
        /// The connection is created from SqlConfig on first use and reopened if found closed. A
        /// broken connection is closed first because Open only succeeds from the Closed state.
        /// </summary>
        protected internal SqlConnection con
        {
            get
            {
                if (_con != null) { 
                    //check if its open  
                    if (_con.State == ConnectionState.Broken)
                    {
                        _con.Close();
                    }
                    if (_con.State == ConnectionState.Closed)
                    {
                        _con.Open();
                    }                    
                }
                else
                {
                    _con = new SqlConnection(SqlConfig.ConnectionString);
                    _con.Open();
                }
                return _con;                
            }
        }

        /// <summary>
        /// Subclasses override this to name the stored procedure that Deliver queries and executes.
        /// </summary>
        protected internal virtual string SProcName { get { return string.Empty; } }
        protected internal DateTime SqlDateMin
        {
            get
            {
                return new DateTime(1900, 1, 1);
            }
        }
        protected internal DateTime SqlDateMax
        {
            get
            {
                return new DateTime(2154, 12, 31, 23, 59, 59);
            }
        }

        protected Dictionary<Enum,object> DBMappings { get; private set; }

        public virtual void Init(List<DownSyncChange> Changes, SqlSyncConfigurationBase SqlConfig, Dictionary<Enum,object> dbMappings)
        {
            base.Init(Changes);
            this.SqlConfig = SqlConfig;
            DBMappings = dbMappings;
        }

        public override void Deliver()
        {
            // Parameter names are read once per Deliver call. INFORMATION_SCHEMA lists them with
            // their leading @, which is why property names are prefixed with "@" before matching.
            var sprocParameters = con.Query<string>(@"
SELECT PARAMETER_NAME FROM INFORMATION_SCHEMA.PARAMETERS
WHERE SPECIFIC_NAME = @sprocname", 
new { sprocname = SProcName });
            foreach (DownSyncChange change in Changes)
            {
                try
                {
                    DynamicParameters p = new DynamicParameters();
                    foreach (PropertyInfo prop in change.GetType().GetProperties())
                    {
                        if (sprocParameters.Contains("@" + prop.Name))
                        {
                            var value = prop.GetValue(change);
                            // This takes the first mapping whose key's enum type name equals the
                            // property name and whose DBValue string equals the property value's
                            // string. A null value never maps, and unmatched values are passed
                            // through unchanged.
                            var mapValue = DBMappings.Where(m =>m.Key.GetType().Name == prop.Name).Where(r => value != null && r.Key.DBValue<object>().ToString() == value.ToString()).Select(r => r.Value).FirstOrDefault();
                            if (mapValue != null)
                            {
                                value = mapValue;
                            }
                            p.Add("@" + prop.Name, value);
                        }
                    }
                    con.Query(SProcName, p, commandType: CommandType.StoredProcedure);
                }
                catch (Exception ex)
                {
                    // The change's ChangeID is kept with the exception so callers can tell which
                    // changes failed.
                    Errors.Add(new DownSyncError { ChangeID = change.ChangeID, Error = ex });
                }
            }
        }

        public override void Dispose()
        {
            base.Dispose();   
            // This tests _con rather than con, so disposing never opens a connection that was
            // never used.
            if (_con != null)
            {
                _con.Dispose();
            }
        }
    }
}
