/*
 * Shared base for down-sync handlers that write changes into Dynamics AX 2012 through the Business
 * Connector and track AXID-to-GOID pairs in a SQL table. InitAX must run first: it passes the
 * changes to the base Init, stores the configuration and opens the AX session that
 * AddOrUpdatePartyAddress and Dispose rely on. The configuration's connection string backs
 * AXIDMappings, which loads the mapping table once, and AddNewAXIDMapping, which writes a row and
 * appends it to that same cached list. EmployeeGroupedChanges gives subclasses the changes grouped
 * by employee.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    internal abstract class AxDownSyncClassBase<T> : DownSyncClassBase<T> where T : DownSyncChange
    {
        /// <summary>
        /// Business Connector session; it is null until InitAX runs, which is why Dispose checks
        /// it.
        /// </summary>
        protected Axapta AxApta;

        protected AxCompanyInfo AxCompanyInfo;

        protected AxaptaRecord AxRecord;

        /// <summary>
        /// Holds the Ax2012SyncConfiguration passed to InitAX; here only its ConnectionString is
        /// read, for the mapping table.
        /// </summary>
        protected SqlSyncConfigurationBase SqlConfig;

        /// <summary>
        /// Cache for EmployeeGroupedChanges; it holds a deferred LINQ query, not materialized
        /// groups.
        /// </summary>
        private IEnumerable<EmployeeGroupedChange> _EmployeeGroupedChanges;

        /// <summary>
        /// Cache for AXIDMappings, filled on first read; AddNewAXIDMapping appends to it, so that
        /// property must be read before any mapping is added.
        /// </summary>
        private List<AXIDMapping> _AXIDMappings;

        protected DateTime AxDateMin => new DateTime(1900, 1, 1);

        protected DateTime AxDateMax => new DateTime(2154, 12, 31, 23, 59, 59);

        protected IEnumerable<EmployeeGroupedChange> EmployeeGroupedChanges
        {
            get
            {
                if (_EmployeeGroupedChanges == null)
                {
                    // Changes with a null or empty EmployeeID are dropped and the rest are grouped
                    // by id; GroupBy is deferred, so each enumeration regroups the sequence
                    // captured here. Example: ids A, B, A and empty give two groups, A with two
                    // changes and B with one.
                    _EmployeeGroupedChanges = Changes
                        .Where(c => !string.IsNullOrEmpty(c.EmployeeID))
                        .GroupBy(c => c.EmployeeID,
                                 c => c,
                                 (employeeID, changes) => new EmployeeGroupedChange()
                                                          {
                                                              EmployeeID = employeeID,
                                                              Changes = changes.ToList()
                                                          });
                }

                return _EmployeeGroupedChanges;
            }
        }

        protected DateTime AxCurrentDateTimeNoMill
        {
            get
            {
                var time = DateTime.UtcNow;
                // Subtracts the millisecond component, so 10:15:30.437 UTC becomes 10:15:30.000; a
                // new value is computed on each read.
                return time.AddMilliseconds(time.Millisecond * -1);
            }
        }

        public void InitAX(List<DownSyncChange> Changes, AxCompanyInfo AxCompanyInfo, Ax2012SyncConfiguration AxConfig)
        {
            Init(Changes);
            // The parameter shadows the field of the same name, hence the explicit this.
            this.AxCompanyInfo = AxCompanyInfo;
            SqlConfig = AxConfig;

            AxApta = new Axapta();


            // Impersonated logon is used only when proxy user, proxy password and AX user name are
            // all non-blank; domain and configuration may still be empty and are passed as given.
            if (!IsAnyNullOrWhitespace(
                    AxConfig.BusinessConnectorProxyUser,
                    AxConfig.BusinessConnectorProxyPassword,
                    AxConfig.AXUserName))
            {
                var credentials = new NetworkCredential(
                    AxConfig.BusinessConnectorProxyUser,
                    AxConfig.BusinessConnectorProxyPassword
                    );

                // Logs on as AXUserName through the proxy credentials, passing en-US as the
                // language, empty company and object server strings, and the configured client
                // configuration.
                AxApta.LogonAs(
                    AxConfig.AXUserName,
                    AxConfig.BusinessConnectorDomain,
                    credentials,
                    string.Empty,
                    "en-US",
                    string.Empty,
                    AxConfig.BusinessConnectorConfig);
            }
            else
            {
                // Without full credentials the session runs as the process identity, using the
                // named client configuration only when one is set.
                if (string.IsNullOrEmpty(AxConfig.BusinessConnectorConfig))
                {
                    AxApta.Logon();
                }
                else
                {
                    AxApta.Logon(AxConfig.BusinessConnectorConfig);
                }
            }
        }

        /// <summary>
        /// Base cleanup runs first; the AX session is logged off and disposed only if InitAX
        /// created it.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (AxApta != null)
            {
                AxApta.Logoff();
                AxApta.Dispose();
            }
        }

        protected IEnumerable<AXIDMapping> AXIDMappings
        {
            get
            {
                // Loaded once per instance: every row of GO_AXIDMappings is read into the list,
                // and later reads return the cached list without querying again, so rows written
                // by other means after the first read are not seen.
                if (_AXIDMappings == null)
                {
                    _AXIDMappings = new List<AXIDMapping>();

                    using (var conn = new SqlConnection(SqlConfig.ConnectionString))
                    {
                        conn.Open();
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT * FROM GO_AXIDMappings";

                            using (var reader = new SqlSyncDataReader(cmd.ExecuteReader(), "GO_AXIDMappings"))
                            {
                                while (reader.Read())
                                {
                                    _AXIDMappings.Add(reader.MapToObject<AXIDMapping>());
                                }
                            }
                        }
                    }
                }

                return _AXIDMappings;
            }
        }

        /// <summary>
        /// Makes sure an AX postal address exists for the location and points the party location at
        /// it, in four steps: resolve or create the country region, create a location when needed,
        /// update or insert the postal address, then relink DIRPARTYLOCATION. Change is a struct
        /// copied in, so the CountryRegionID and Location filled in here stay local to this call.
        /// </summary>
        protected void AddOrUpdatePartyAddress(PartyAddress Change)
        {
            if (!string.IsNullOrEmpty(Change.CountryRegionID))
            {
                using (var countryRegion = AxApta.CreateAxaptaRecord("LOGISTICSADDRESSCOUNTRYREGION"))
                {
                    // Backslashes are doubled and single quotes escaped before the code is
                    // embedded in the X++ select, so O'B becomes O\'B.
                    var isoCode = Change.CountryRegionID.Replace("\\", "\\\\").Replace("'", "\\'");
                    countryRegion.ExecuteStmt($"select forupdate * from %1 where %1.ISOCODE == '{isoCode}'");
                    // An unknown ISO code is added as a new region whose id and ISO code are both
                    // the incoming value.
                    if (!countryRegion.Found)
                    {
                        countryRegion.set_Field("COUNTRYREGIONID", Change.CountryRegionID);
                        countryRegion.set_Field("ISOCODE", Change.CountryRegionID);
                        countryRegion.Insert();
                    }
                    // The incoming value is replaced by the region id, which can differ from the
                    // ISO code when the region already existed.
                    Change.CountryRegionID = countryRegion.get_Field("COUNTRYREGIONID") as string;
                }
            }

            // A location is created only when none is given but a party location exists to link it
            // to.
            if (Change.Location == 0 && Change.PartyLocation != 0)
            {
                using (var location = AxApta.CreateAxaptaRecord("LOGISTICSLOCATION"))
                {
                    // The new LOCATIONID comes from the static getNewLocationId method; RECID is
                    // read back after Insert and falls back to 0 if it is not a long.
                    var locId = (string)AxApta.CallStaticRecordMethod("LogisticsLocation", "getNewLocationId");
                    location.set_Field("LOCATIONID", locId);
                    location.set_Field("ISPOSTALADDRESS", Convert.ToInt32(true));
                    location.Insert();
                    Change.Location = location.get_Field("RECID") as long? ?? 0;
                }
            }

            using (var postalAdd = AxApta.CreateAxaptaRecord("LOGISTICSPOSTALADDRESS"))
            {
                // Sorting by RECID descending means only the newest postal address for the
                // location is updated.
                postalAdd.ExecuteStmt($"select forupdate * from %1 order by %1.RECID desc where %1.LOCATION == {Change.Location}");
                if (postalAdd.Found)
                {
                    // The update runs in its own TTS transaction; any exception aborts it and is
                    // rethrown.
                    AxApta.TTSBegin();
                    try
                    {
                        // CreateNewTimePeriod makes the Update add a new validity period instead
                        // of overwriting the current one.
                        postalAdd.Call("ValidTimeStateUpdateMode", (int)ValidTimeStateUpdate.CreateNewTimePeriod);

                        postalAdd.set_Field("ADDRESS", Change.Address ?? string.Empty);
                        postalAdd.set_Field("STREET", Change.Street ?? string.Empty);
                        postalAdd.set_Field("CITY", Change.City ?? string.Empty);
                        postalAdd.set_Field("STATE", Change.State ?? string.Empty);

                        //Cannot be null
                        if (!string.IsNullOrWhiteSpace(Change.County))
                        {
                            postalAdd.set_Field("COUNTY", Change.County);
                        }
                        if (!string.IsNullOrWhiteSpace(Change.ZipCode))
                        {
                            postalAdd.set_Field("ZIPCODE", Change.ZipCode);
                        }
                        if (!string.IsNullOrWhiteSpace(Change.CountryRegionID))
                        {
                            postalAdd.set_Field("COUNTRYREGIONID", Change.CountryRegionID);
                        }
                        postalAdd.Update();

                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    // No address yet for this location, so a new one is inserted, with blank
                    // optional fields skipped as in the update branch; no explicit transaction is
                    // opened here.
                    postalAdd.set_Field("LOCATION", Change.Location);
                    postalAdd.set_Field("ADDRESS", Change.Address ?? string.Empty);
                    postalAdd.set_Field("STREET", Change.Street ?? string.Empty);
                    postalAdd.set_Field("CITY", Change.City ?? string.Empty);
                    postalAdd.set_Field("STATE", Change.State ?? string.Empty);

                    //Cannot be null
                    if (!string.IsNullOrWhiteSpace(Change.County))
                    {
                        postalAdd.set_Field("COUNTY", Change.County);
                    }
                    if (!string.IsNullOrWhiteSpace(Change.ZipCode))
                    {
                        postalAdd.set_Field("ZIPCODE", Change.ZipCode);
                    }
                    if (!string.IsNullOrWhiteSpace(Change.CountryRegionID))
                    {
                        postalAdd.set_Field("COUNTRYREGIONID", Change.CountryRegionID);
                    }

                    postalAdd.Insert();
                }
            }

            using (var partyLoc = AxApta.CreateAxaptaRecord("DIRPARTYLOCATION"))
            {
                // PartyLocation is matched by RECID; if no record exists, nothing is relinked.
                partyLoc.ExecuteStmt($"select forupdate * from %1 where %1.RECID == {Change.PartyLocation}");
                if (partyLoc.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        partyLoc.set_Field("LOCATION", Change.Location);
                        partyLoc.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Ensures a GO_AXIDMappings row exists for the AXID and IDType pair, optionally sets its
        /// GOID, and returns the stored GOID. The insert is skipped when the pair already exists,
        /// but the re-read row is still appended to the cache, so the cached list can hold the same
        /// pair twice.
        /// </summary>
        protected int AddNewAXIDMapping(long AXID, string IDType, int? GOID = null)
        {
            AXIDMapping mapping = null;

            using (var conn = new SqlConnection(SqlConfig.ConnectionString))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText =
@"
IF NOT EXISTS (SELECT TOP 1 * FROM GO_AXIDMappings WHERE AXID = @axid AND IDType = @idType)
INSERT INTO GO_AXIDMappings (AXID, IDType) VALUES (@axid, @idType)";

                    cmd.Parameters.AddWithValue("@axid", AXID);
                    cmd.Parameters.AddWithValue("@idType", IDType);
                    cmd.ExecuteNonQuery();
                }

                using (var cmd2 = conn.CreateCommand())
                {
                    cmd2.CommandText = "SELECT TOP 1 * FROM GO_AXIDMappings WHERE AXID = @axid AND IDType = @idType";

                    cmd2.Parameters.AddWithValue("@axid", AXID);
                    cmd2.Parameters.AddWithValue("@idType", IDType);

                    using (var reader = new SqlSyncDataReader(cmd2.ExecuteReader(), "GO_AXIDMappings"))
                    {
                        if (reader.Read())
                        {
                            mapping = reader.MapToObject<AXIDMapping>();
                        }
                    }
                }

                // When GOID is given, both the row and the returned object take it; otherwise the
                // result is whatever GOID the row already holds.
                if (GOID != null)
                {
                    using (var cmd3 = conn.CreateCommand())
                    {
                        cmd3.CommandText = "UPDATE GO_AXIDMappings SET GOID = @goid WHERE AXID = @axid AND IDType = @idType";

                        cmd3.Parameters.AddWithValue("@goid", GOID.Value);
                        cmd3.Parameters.AddWithValue("@axid", AXID);
                        cmd3.Parameters.AddWithValue("@idType", IDType);
                        cmd3.ExecuteNonQuery();
                    }
                    mapping.GOID = GOID.Value;
                }
            }

            _AXIDMappings.Add(mapping);

            return mapping.GOID;
        }

        /// <summary>
        /// True if any argument is null, empty or whitespace; with no arguments it returns false.
        /// </summary>
        private bool IsAnyNullOrWhitespace(params string[] args)
        {
            return args.Any(arg => string.IsNullOrWhiteSpace(arg));
        }

        /// <summary>
        /// One GO_AXIDMappings row as produced by SqlSyncDataReader.MapToObject.
        /// </summary>
        protected class AXIDMapping
        {
            public int ID { get; set; }

            public long AXID { get; set; }

            public string IDType { get; set; }

            public int GOID { get; set; }
        }

        /// <summary>
        /// One employee's changes, as built by EmployeeGroupedChanges.
        /// </summary>
        protected struct EmployeeGroupedChange
        {
            public string EmployeeID;

            public List<T> Changes;
        }

        /// <summary>
        /// Input to AddOrUpdatePartyAddress; Location and PartyLocation hold AX RECID values, and a
        /// Location of 0 asks for a new location.
        /// </summary>
        protected struct PartyAddress
        {
            public long Location;

            public long PartyLocation;

            /// <summary>
            /// Built from the other fields on each read; for example Street 1 Main, City
            /// Springfield, State IL, ZipCode 62701 and CountryRegionID USA give 1 Main
            /// Springfield, IL, 62701 USA.
            /// </summary>
            public string Address => $"{Street} {City}, {State}, {ZipCode} {CountryRegionID}";

            public string Street;

            public string City;

            public string State;

            public string County;

            public string ZipCode;

            public string CountryRegionID;
        }
    }
}
