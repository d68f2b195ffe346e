/*
 * Row shape for SYNC_EmployeeCustomFieldChanges, pairing a DatabaseKey with its FieldValue.
 */
using System.Data.SqlClient;
using Dapper;
using Syvetix.Sync.Extensions;

namespace Syvetix.Sync.DownSync
{
    public class EmployeeCustomFieldChange : DownSyncChange
    {
        public string DatabaseKey { get; set; }
        public string FieldValue { get; set; }
    }
}
