/*
 * Maps rows from the "gsemphrrec" store onto EarningsCode members. IncludeHash keeps only rows
 * with a non-blank PRHRT that is not already in the collection. FillSyncMember fills the code, a
 * description defaulting to "Earnings", and an active flag.
 */
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Extensions;
using Syvetix.Sync.Schema.Tables.Company;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Company
{
    class EarningsCodeHashDataAdapter : HashDataAdapter<EarningsCode>
    {
        public EarningsCodeHashDataAdapter(ILog logger) : base(logger)
        {
        }

        public override string DataStoreKey => "gsemphrrec";

        public string Code => GetString("PRHRT");
        
        public string Description => GetString("PRHRTD", "Earnings");

        /// <summary>
        /// Matching on EarningsCodeID is exact and case-sensitive, so codes that differ only in
        /// case become separate members.
        /// </summary>
        public static bool IncludeHash(Dictionary<string, string> hash, SyncCollection<EarningsCode> codes)
        {
            return
                !IsNullOrWhiteSpaceHash(hash)
                && !IsNullOrWhiteSpaceHashValue(hash, "PRHRT")
                && !codes.Any(c => c.EarningsCodeID == hash["PRHRT"]);
        }

        protected override void FillSyncMember(EarningsCode syncMember)
        {
            syncMember.EarningsCodeID = Code;
            syncMember.DisplayName = Description;
            // Type gets the same text as DisplayName; no separate type column is read.
            syncMember.Type = Description;
            syncMember.Active = true;
        }
    }
}
