/*
 * Delivers company location changes into AX in three steps. For each change it finds or creates a
 * LogisticsLocation row keyed by LOCATIONID. It then finds or creates the DIRPARTYLOCATION row
 * that points at that location. Last, it passes both RECIDs and the address text to
 * AddOrUpdatePartyAddress. Each RECID feeds the next step, so the order matters. A failure on one
 * change is recorded in Errors and logged, and the loop moves on to the next change.
 */
#region Using Directives

using System;
using log4net;
using System.Reflection;
using Syvetix.Sync.DownSync;

#endregion

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    internal class AxCompanyLocationDownSync : AxDownSyncClassBase<CompanyLocationChange>
    {
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Escapes a value for a quoted literal in an AX select string. Backslashes are doubled
        /// first so the backslash added before each quote is not doubled again: O'Neil\x becomes
        /// O\'Neil\\x. A null value comes back as null.
        /// </summary>
        private static string EscapeAxString(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public override void Deliver()
        {
            foreach (var c in this.Changes)
            {
                try
                {
                    long Location = 0L, PartyLocation = 0L;
                    using (var lLocation = AxApta.CreateAxaptaRecord("LogisticsLocation"))
                    {
                        if (!string.IsNullOrWhiteSpace(c.LocationID))
                        {
                            // %1 stands for the record's own table; the ID goes in as a quoted
                            // literal, which is why it is escaped first.
                            lLocation.ExecuteStmt(string.Format("select * from %1 where %1.LOCATIONID == '{0}'", EscapeAxString(c.LocationID)));

                            if (!lLocation.Found)
                            {
                                lLocation.set_Field("LOCATIONID", c.LocationID);
                                if (!string.IsNullOrWhiteSpace(c.CompanyName))
                                    lLocation.set_Field("DESCRIPTION", c.CompanyName);
                                lLocation.set_Field("ISPOSTALADDRESS", 1); //hardcoded to indicate it is a postal address
                                lLocation.Insert();
                            }
                            Location = lLocation.get_Field("RECID") as long? ?? 0L;
                        }
                    }
                    // Location stays 0 when LocationID is blank or when RECID is not a long. Such
                    // a change is skipped with no error entry.
                    if (Location == 0L)
                        continue;
                    using (var pLocation = AxApta.CreateAxaptaRecord("DIRPARTYLOCATION"))
                    {
                        pLocation.ExecuteStmt("select * from %1 where %1.LOCATION == " + Location);

                        if (!pLocation.Found)
                        {
                            pLocation.set_Field("LOCATION", Location);
                            pLocation.set_Field("ISPOSTALADDRESS", 1); //hardcoded to indicate it is a postal address
                            pLocation.Insert();
                        }
                        PartyLocation = pLocation.get_Field("RECID") as long? ?? 0L;
                    }

                    // Null address parts become empty text and the result is not trimmed.
                    // AddressOne "1 Main", AddressTwo "Unit 2" and no third line give "1 Main Unit
                    // 2 ".
                    AddOrUpdatePartyAddress(new PartyAddress
                        {
                            City = c.City,
                            Location = Location,
                            PartyLocation = PartyLocation,
                            State = c.State, 
                            Street = string.Format("{0} {1} {2}", c.AddressOne, c.AddressTwo, c.AddressThree),
                            ZipCode = c.ZipCode
                        });
                }
                catch (Exception e)
                {
                    Errors.Add(new DownSyncError { ChangeID = c.ChangeID, Error = e });
                    log.Error("Error in Company Location Downsync: " + e.ToString());
                }
            }
        }
    }
}
