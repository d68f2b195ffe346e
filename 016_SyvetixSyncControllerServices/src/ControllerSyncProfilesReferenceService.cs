/*
 * Fetches the profile reference list from the cloud service and derives a per-company summary from
 * it. Each profile row is projected to its company and schedule fields plus a count of the
 * profiles that share its workspace. Distinct then merges rows whose fields are all equal. Both
 * the raw list and the company summaries are returned, and failures are logged as warnings and
 * rethrown.
 */
using System;
using System.Linq;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerSyncProfilesReferenceService : Base.ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [Authenticate]
        public object Get(ControllerSyncProfilesReference request)
        {
            try
            {
                var profiles = CloudClient.Get(new SyncProfilesReference());

                // Anonymous types compare by value. For example, three profiles in workspace 5
                // with the same company and schedule collapse into one row with ProfileCount 3,
                // while differing schedules keep separate rows. The count rescans the whole list
                // for every row.
                var companies = (from p in profiles.Reference
                                 select new { WorkspaceID = p.WorkspaceID.Value, p.CompanyName, p.TheirCompanyID, p.EIN
                                     , ProfileCount = profiles.Reference.Count(p2 => p2.WorkspaceID == p.WorkspaceID)
                                     , p.ScheduleType, p.ScheduledSyncTime, p.ScheduledSunday, p.ScheduledMonday, p.ScheduledTuesday
                                     , p.ScheduledWednesday, p.ScheduledThursday, p.ScheduledFriday, p.ScheduledSaturday }).Distinct();

                // The query is deferred and runs only when CompanyReference is enumerated.
                var compRefs = from p in companies select new CompanyRef { ProfileCount = p.ProfileCount, TheirCompanyID = p.TheirCompanyID, CompanyName = p.CompanyName, WorkspaceID = p.WorkspaceID, EIN = p.EIN,
                                    IsDownsyncable = profiles.Reference.Select(i => (int?)i.WorkspaceID).Contains(p.WorkspaceID),
                                    ScheduleInfo = new SyncSchedule { ScheduleType = p.ScheduleType, ScheduledSyncTime = p.ScheduledSyncTime, ScheduledSunday = p.ScheduledSunday,
                                        ScheduledMonday = p.ScheduledMonday, ScheduledTuesday = p.ScheduledTuesday, ScheduledWednesday = p.ScheduledWednesday,
                                        ScheduledThursday = p.ScheduledThursday, ScheduledFriday = p.ScheduledFriday, ScheduledSaturday = p.ScheduledSaturday } };

                return new ControllerSyncProfilesReferenceResponse
                {
                    ProfileReference = profiles.Reference,
                    CompanyReference = compRefs
                };
            }
            catch (Exception x)
            {
                log.Warn("There was an error getting the profile reference from the cloud service", x);
                throw;
            }
        }
    }
}
