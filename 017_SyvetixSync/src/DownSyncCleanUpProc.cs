/*
 * Pairs a clean-up procedure name with the list of SQL parameters meant for that procedure.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Syvetix.Sync
{
    public enum DownSyncCleanUpProcName
    {
    }

    public class DownSyncCleanUpProc
    {
        public DownSyncCleanUpProcName ProcName { get; set; }
        public List<SqlParameter> Parameters { get; set; }
    }
}
