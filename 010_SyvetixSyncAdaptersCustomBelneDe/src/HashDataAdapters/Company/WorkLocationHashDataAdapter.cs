/*
 * Maps rows from the "gscolocdd" store onto WorkLocation members. The LOCID value is used as the
 * identity, and PRDPTD is used as the name.
 */
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema.Tables.Company;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Company
{
    class WorkLocationHashDataAdapter : HashDataAdapter<WorkLocation>
    {
        public WorkLocationHashDataAdapter(ILog log) : base(log)
        {
        }

        public override string DataStoreKey => "gscolocdd";

        public string LocationID => GetString("LOCID");

        /// <summary>
        /// The name falls back to the location ID through the lambda passed to GetString.
        /// </summary>
        public string LocationName => GetString("PRDPTD", hk => GetString("LOCID"));

        public static bool IncludeHash(Dictionary<string, string> hash, SyncCollection<WorkLocation> locations)
        {
            // Rows whose LOCID is already in locations are skipped; the comparison is exact and
            // case-sensitive.
            return
                !IsNullOrWhiteSpaceHash(hash)
                && !IsNullOrWhiteSpaceHashValue(hash, "LOCID")
                && !locations.Any(l => l.LocationID == hash["LOCID"]);
        }

        protected override void FillSyncMember(WorkLocation syncMember)
        {
            syncMember.LocationID = LocationID;
            syncMember.DisplayName = LocationName;
        }
    }
}
