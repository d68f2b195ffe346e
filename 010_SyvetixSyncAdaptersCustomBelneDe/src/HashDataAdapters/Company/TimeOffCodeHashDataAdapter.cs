/*
 * Maps rows from the "gsempaccrl" store onto TimeOffCode members, keeping one member per distinct
 * PRATCD value.
 */
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Company;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Company
{
    class TimeOffCodeHashDataAdapter : HashDataAdapter<TimeOffCode>
    {
        public TimeOffCodeHashDataAdapter(ILog logger) : base(logger)
        {
        }

        public override string DataStoreKey => "gsempaccrl";

        public string Code => GetString("PRATCD");

        /// <summary>
        /// No description column is read; the description is the code itself.
        /// </summary>
        public string Description => Code;

        public static bool IncludeHash(Dictionary<string, string> hash, SyncCollection<TimeOffCode> codes)
        {
            // Blank rows, blank codes and codes already in the collection are rejected, so
            // repeated rows for the same code add nothing.
            return
                !IsNullOrWhiteSpaceHash(hash)
                && !IsNullOrWhiteSpaceHashValue(hash, "PRATCD")
                && !codes.Any(c => c.TimeOffCodeID == hash["PRATCD"]);
        }

        protected override void FillSyncMember(TimeOffCode syncMember)
        {
            syncMember.TimeOffCodeID = Code;
            syncMember.Description = Description;
        }
    }
}
