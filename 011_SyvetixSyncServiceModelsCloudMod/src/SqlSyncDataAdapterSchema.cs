/*
 * Request that carries an adapter ID, a schema version number and schema SQL text; its reply
 * returns a version number and SQL text.
 */
using ServiceStack.ServiceHost;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class SqlSyncDataAdapterSchema : IReturn<SqlSyncDataAdapterSchemaResponse>
    {
        public string AdapterID { get; set; }
        public int VersionID { get; set; }
        public string SchemaSql { get; set; }
    }

    public class SqlSyncDataAdapterSchemaResponse
    {
        public int VersionID { get; set; }
        public string SchemaSql { get; set; }
    }
}
