/*
 * Maps rows from the "gscoprbene" store onto BenefitCode members. IncludeHash checks the raw
 * dictionary first and decides whether a row should become a new member. FillSyncMember then
 * copies the code, description and active flag, which it reads through the base-class getters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema.Tables.Company;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Company
{
    class BenefitCodeHashDataAdapter : HashDataAdapter<BenefitCode>
    {
        public BenefitCodeHashDataAdapter(ILog logger) : base(logger)
        {
        }

        public override string DataStoreKey => "gscoprbene";

        public string Code => GetString("PRBENC");

        /// <summary>
        /// PRACTF is compared to "I" using a culture-sensitive, case-insensitive comparison, so "i"
        /// matches as well.
        /// </summary>
        public bool Active => GetFalseIfValueEquals("PRACTF", "I", StringComparison.CurrentCultureIgnoreCase);

        public string Description
        {
            get
            {
                var result = GetString("PRBEND");
                // A blank description falls back to the code: PRBEND empty and PRBENC "X1" give
                // the display name "X1".
                if (string.IsNullOrWhiteSpace(result))
                    result = GetString("PRBENC");
                return result;
            }
        }

        public static bool IncludeHash(Dictionary<string, string> hash, SyncCollection<BenefitCode> codes)
        {
            // Rejects empty rows, rows with a blank PRBENC, and codes already in the collection,
            // so a repeated code adds nothing.
            return
                !IsNullOrWhiteSpaceHash(hash)
                && !IsNullOrWhiteSpaceHashValue(hash, "PRBENC")
                && !codes.Any(c => c.BenefitCodeID == hash["PRBENC"]);
        }

        protected override void FillSyncMember(BenefitCode syncMember)
        {
            syncMember.BenefitCodeID = Code;
            syncMember.DisplayName = Description;
            syncMember.Active = Active;
        }
    }
}
