/*
 * Assigns employees to work locations in the ERP. For each change it finds the location's RECID by
 * its location ID and adds a DIRPARTYLOCATION link between the person and the location if none
 * exists. It then sets the location on the worker's title row. A missing location or title throws
 * a DownSyncException, which is recorded and logged, and processing moves on to the next change.
 */
using System;
using System.Reflection;
using log4net;
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    /// <summary>
    /// Assign Employee Work Location
    /// </summary>
    class AxWorkLocationDownSync : AxEmployeeDownSyncBase<WorkLocationChange>
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Doubles backslashes before escaping quotes, so the backslash added for a quote is not
        /// doubled again.
        /// </summary>
        private static string EscapeXppString(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public override void Deliver()
        {
            foreach (WorkLocationChange change in Changes)
            {
                try
                {
                    // The worker number is used for the title row, and the person number for the
                    // party-location link.
                    long worker = WorkerMap[change.EmployeeID].WorkerNumber;
                    long employeeID = WorkerMap[change.EmployeeID].PersonNumber;
                    long locationID = 0;

                    using (AxaptaRecord axLogisticsLocation = AxApta.CreateAxaptaRecord("LOGISTICSLOCATION"))
                    {
                        // The location ID is escaped so that a quote in it cannot end the string
                        // literal.
                        axLogisticsLocation.ExecuteStmt($"select  * from %1 where %1.LOCATIONID == '{EscapeXppString(change.LocationID)}'");

                        if (axLogisticsLocation.Found)
                        {
                            // A RECID that cannot be read as a long becomes 0, which the next
                            // check treats as not found.
                            locationID = (axLogisticsLocation.get_Field("RECID") as long?) ?? 0;
                        }
                    }

                    if (locationID == 0)
                    {
                        throw new DownSyncException("Unable to find location to assign to employee.");
                    }

                    using (AxaptaRecord axDirPartyLocation = AxApta.CreateAxaptaRecord("DIRPARTYLOCATION"))
                    {
                        // An existing link is left as it is; only a new link is marked as a postal
                        // address.
                        axDirPartyLocation.ExecuteStmt($"select * from %1 where %1.PARTY == {employeeID} && %1.LOCATION == {locationID}");

                        if (!axDirPartyLocation.Found)
                        {
                            axDirPartyLocation.set_Field("PARTY", employeeID);
                            axDirPartyLocation.set_Field("LOCATION", locationID);
                            axDirPartyLocation.set_Field("ISPOSTALADDRESS", 1);
                            axDirPartyLocation.Insert();
                        }
                    }

                    using (AxaptaRecord axWorkerTitle = AxApta.CreateAxaptaRecord("HCMWORKERTITLE"))
                    {
                        // Only the first title row for the worker is updated.
                        axWorkerTitle.ExecuteStmt($"select forupdate * from %1 where %1.WORKER == {worker}");

                        if (axWorkerTitle.Found)
                        {
                            AxApta.TTSBegin();
                            try
                            {
                                // The valid-time update mode is set on the record before the field
                                // changes and Update runs.
                                axWorkerTitle.Call("ValidTimeStateUpdateMode", 1);
                                axWorkerTitle.set_Field("LOCATION", locationID);
                                axWorkerTitle.Update();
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
                            // By this point the party-location link may already have been
                            // inserted, and it is not removed.
                            throw new DownSyncException("Unable to find worker title.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The change ID is recorded with the failure, which is also logged.
                    Errors.Add(new DownSyncError { ChangeID = change.ChangeID, Error = ex });
                    log.Error("Error in Work Location Downsync: " + ex.ToString());
                }
            }
        }
    }
}
