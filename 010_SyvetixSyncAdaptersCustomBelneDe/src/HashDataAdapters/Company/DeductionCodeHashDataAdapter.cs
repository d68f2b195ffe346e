/*
 * Turns deduction rows into DeductionCode members whose ID joins the code and its description.
 * IncludeHash both filters and merges. When a row's composite ID already exists in the collection,
 * it widens that member's date range in place and returns false. Only rows with a new
 * code/description pair therefore reach FillSyncMember. The static helpers read the raw dictionary
 * directly because IncludeHash is static.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Extensions;
using Syvetix.Sync.Schema;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Company;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Company
{
    class DeductionCodeHashDataAdapter : HashDataAdapter<DeductionCode>
    {
        public DeductionCodeHashDataAdapter(ILog logger) : base(logger)
        {
        }

        public override string DataStoreKey => "gsempdedre";

        /// <summary>
        /// The ID is the code, then " - ", then the description. IncludeHash builds the same string
        /// from the raw row, so the two formats must stay identical or existing members will stop
        /// matching.
        /// </summary>
        public string Code => GetString("PRCODE") + " - " + GetString("PRDEDD", hk => GetString("PRCODE"));

        public string Description => GetString("PRDEDD", hk => GetString("PRCODE"));

        public DateTime StartDate => GetDateTimeExact("STARTDATE", _dateFormat).LimitForSqlServer();

        public DateTime EndDate => GetDateTimeExact("ENDDATE", _dateFormat).LimitForSqlServer();

        public static bool IncludeHash(Dictionary<string, string> hash, SyncCollection<DeductionCode> codes)
        {
            // Blank rows and rows with a blank PRCODE are dropped before any date parsing.
            if (IsNullOrWhiteSpaceHash(hash) || IsNullOrWhiteSpaceHashValue(hash, "PRCODE"))
                return false;

            // The static helper falls back to PRCODE when PRDEDD is blank: PRCODE "401K" with a
            // blank PRDEDD gives the ID "401K - 401K".
            var description = GetString(hash, "PRDEDD", "PRCODE");
            var startDate = GetDateTimeExact(hash, "STARTDATE");
            var endDate = GetDateTimeExact(hash, "ENDDATE");

            // Rows sharing an ID are merged rather than added. For example, one row spanning March
            // to June and another spanning January to April leave a single member spanning January
            // to June.
            var existing = codes.FirstOrDefault(c => c.DeductionCodeID == hash["PRCODE"] + " - " + description);
            if (existing != null)
            {
                existing.DisplayName = description;
                // MinDateTime and MaxDateTime keep whichever side is not null, so a row without
                // STARTDATE or ENDDATE never erases a date the member already has.
                existing.BeginDate = MinDateTime(existing.BeginDate, startDate);
                existing.EndDate = MaxDateTime(existing.EndDate, endDate);
                return false;
            }

            return true;
        }

        protected override void FillSyncMember(DeductionCode syncMember)
        {
            syncMember.DeductionCodeID = Code;
            syncMember.DisplayName = Description;
            syncMember.BeginDate = StartDate;
            syncMember.EndDate = EndDate;
            syncMember.Active = true;
        }

        /// <summary>
        /// Used by the instance date properties and by the static parser, so both paths read dates
        /// in the same format.
        /// </summary>
        private static readonly string _dateFormat = "yyyyMMddHHmmss";

        private static string GetString(Dictionary<string, string> hash, string hashKey, string backupHashKey)
        {
            string result = null;

            // Returns the first of the two keys with a non-blank value, or null when
            // IsNullOrWhiteSpaceHashValue rejects both.
            if (!IsNullOrWhiteSpaceHashValue(hash, hashKey))
                result = hash[hashKey];
            else if (!IsNullOrWhiteSpaceHashValue(hash, backupHashKey))
                result = hash[backupHashKey];
            return result;
        }

        private static DateTime? GetDateTimeExact(Dictionary<string, string> hash, string hashKey)
        {
            DateTime? result = null;
            if (!IsNullOrWhiteSpaceHashValue(hash, hashKey))
            {
                // ParseExact throws FormatException for a non-blank value that does not match
                // yyyyMMddHHmmss, which makes IncludeHash throw for that row.
                result = DateTime.ParseExact(hash[hashKey], _dateFormat, CultureInfo.CurrentCulture);
            }
            return result;
        }

        private static DateTime? MinDateTime(DateTime? dt1, DateTime? dt2)
        {
            // On a tie dt1 is returned. When one side is null the other is returned, and two nulls
            // give null.
            if (dt1.HasValue && dt2.HasValue)
                return dt1.Value <= dt2.Value ? dt1 : dt2;
            return dt1 ?? dt2;
        }

        private static DateTime? MaxDateTime(DateTime? dt1, DateTime? dt2)
        {
            // dt2 is returned only when it is strictly later, so on a tie dt1 is kept. Null
            // handling is the same as MinDateTime.
            if (dt1.HasValue && dt2.HasValue)
                return dt1 < dt2 ? dt2 : dt1;
            return dt1 ?? dt2;
        }
    }
}
