/*
 * Writes address changes to the ERP: for each change it resolves the person, writes the postal
 * address and, when one is given, the home phone. A failure in one change is recorded in Errors
 * and logged, and the loop goes on to the next change.
 */
using Syvetix.Sync.DownSync;
using System;
using System.Reflection;
using log4net;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxEmployeeAddressDownSync : AxEmployeeDownSyncBase<EmployeeAddressChange>
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Holds the person number of the change being processed and is overwritten on each
        /// iteration.
        /// </summary>
        private long EmployeeID = 0;

        public override void Deliver()
        {
            foreach (EmployeeAddressChange change in Changes)
            {
                try
                {
                    // Addresses attach to the person number from WorkerMap, not to the worker
                    // number used for tax codes and titles.
                    EmployeeID             = WorkerMap[change.EmployeeID].PersonNumber;

                    // The street joins both address lines with a space and trims the result, so
                    // "12 Main St" and an empty second line give "12 Main St" with no trailing
                    // space.
                    AddOrUpdatePersonAddress(new PersonAddress
                    {
                        Person             = EmployeeID,
                        Address            = new PartyAddress
                        {
                            City           = change.City,
                            CountryRegionID= change.Country,
                            County         = change.County,
                            State          = change.State,
                            Street         = $"{change.AddressOne} {change.AddressTwo}".Trim(),
                            ZipCode        = change.ZipCode,
                        }
                    }); ;

                    // With no first phone, no electronic address call is made; a null extension is
                    // sent as an empty string.
                    if (!string.IsNullOrEmpty(change.PhoneOne))
                    {
                        AddOrUpdateElectronicAddress(new ElectronicAddress
                        {
                            Person              = EmployeeID,
                            Locator             = change.PhoneOne,
                            Description         = "Home",
                            Type                = (int)LogisticsElectronicAddressMethodType.Phone,
                            IsPrimary           = true,
                            LocatorExtension    = change.PhoneOneExtension ?? string.Empty,
                        });
                    }
                }
                catch (Exception ex)
                {
                    // The change ID is recorded so the failure can be reported against that
                    // change.
                    Errors.Add(new DownSyncError { ChangeID = change.ChangeID, Error = ex });
                    log.Error("Error in Employee Address Downsync: " + ex.ToString());
                }
            }
        }
    }
}
