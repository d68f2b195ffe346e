/*
 * Retrieves the details of a single sync from the cloud service by sync ID and returns only the
 * Sync part of the reply in a controller response. Any failure is logged as an error and rethrown
 * unchanged.
 */
using System;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerSyncInfoService : Base.ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Get(ControllerSyncInfo request)
        {
            try
            {
                var info = CloudClient
                    .Get(new SyncInfo { SyncID = request.SyncID })
                    .Sync;
                return new ControllerSyncInfoResponse { Info = info };
            }
            catch (Exception e)
            {
                log.Error("Error getting syncs info.", e);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }

        }
    }
}
