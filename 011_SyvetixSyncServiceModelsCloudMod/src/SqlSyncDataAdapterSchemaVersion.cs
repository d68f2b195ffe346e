/*
 * Request naming an adapter by ID, whose reply holds only an integer schema version number.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SqlSyncDataAdapterSchemaVersion : IReturn<SqlSyncDataAdapterSchemaVersionResponse>
    {
        public string AdapterID { get; set; }
    }

    public class SqlSyncDataAdapterSchemaVersionResponse
    {
        public int VersionID { get; set; }
    }
}
