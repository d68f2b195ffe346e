/*
 * Maps rows from the "gsemptaxre" store onto TaxCode members. IncludeHash drops blank rows and
 * codes already present. FillSyncMember uses the code itself as the tax type, subtype and the key
 * for the jurisdiction level.
 */
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.DataStructures;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Company;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Company
{
    class TaxCodeHashDataAdapter : HashDataAdapter<TaxCode>
    {
        public TaxCodeHashDataAdapter(ILog logger) : base(logger)
        {
        }

        public override string DataStoreKey => "gsemptaxre";

        public string Code => GetString("PRCODE");

        public string Description => GetString("PRTAXD", hk => GetString("PRCODE"));

        public static bool IncludeHash(Dictionary<string, string> hash, SyncCollection<TaxCode> codes)
        {
            // A code already in the collection is skipped, so only the first row's PRTAXD
            // description is kept for each code.
            return
                !IsNullOrWhiteSpaceHash(hash)
                && !IsNullOrWhiteSpaceHashValue(hash, "PRCODE")
                && !codes.Any(c => c.TaxCodeID == hash["PRCODE"]);
        }

        protected override void FillSyncMember(TaxCode syncMember)
        {
            syncMember.TaxCodeID = Code;
            syncMember.DisplayName = Description;
            syncMember.EmployeePaid = true;
            syncMember.TaxType = Code;
            syncMember.SubType = Code;
            // Only the exact, case-sensitive code "VA" is state level; any other code is federal.
            // TaxDetailHashDataAdapter repeats this rule for its own TaxCode, so the two must
            // change together.
            syncMember.TaxLevel = Code == "VA"
                        ? JurisdictionType.State
                        : JurisdictionType.Federal;
        }
    }
}
