/*
 * Writes employee changes to the ERP. For each change it resolves the person number and then
 * writes the name, private details, marital status and SSN in that order. A failure in one change
 * is recorded and logged, and the loop moves on.
 */
using Syvetix.Sync.DownSync;
using System;
using System.Reflection;
using log4net;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    class AxEmployeeDownSync : AxEmployeeDownSyncBase<EmployeeChange>
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Holds the person number of the current change and is reused on each iteration.
        /// </summary>
        private long Person;

        public override void Deliver()
        {
            foreach (EmployeeChange change in Changes)
            {
                try
                {
                    Person = WorkerMap[change.EmployeeID].PersonNumber;

                    AddOrUpdatePersonName(new PersonName
                    {
                        FirstName       = change.FirstName,
                        MiddleName      = change.MiddleName,
                        LastName        = change.LastName,
                        Person          = Person
                    });

                    // A missing birth date is replaced with AxDateMax and not left null.
                    PersonPrivateDetails personPrivateDetails = new PersonPrivateDetails
                    {
                        BirthDate       = change.BirthDate ?? AxDateMax,
                        Gender          = change.Gender,
                        Person          = Person
                    };

                    AddOrUpdatePersonPrivateDetails(personPrivateDetails);

                    AddOrUpdatePersonDetails(new PersonDetails
                    {
                        MaritalStatus   = change.MaritalStatus,
                        Person          = Person
                    });

                    // If this or an earlier step throws, the catch records the change as failed;
                    // steps that have already run are not undone here.
                    AddOrUpdatePersonSSN(new PersonSSN
                    {
                            Person      = Person,
                            SSN         = change.SSN,
                    });
                }
                catch (Exception ex)
                {
                    // The change ID ties the recorded failure to this change.
                    Errors.Add(new DownSyncError { ChangeID = change.ChangeID, Error = ex });
                    log.Error("Error in Employee Downsync: " + ex.ToString());
                }
            }
        }
    }
}
