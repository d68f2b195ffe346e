/*
 * Forwards a request to wipe a company's online data to the cloud service, tagged with the
 * session's contact, and passes the cloud reply's message back to the caller. Failures are logged
 * and then rethrown, so the caller still receives the original exception.
 */
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceInterface;
using System;
using System.Reflection;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerWipeOnlineDataService : ControllerService
    {
        public int SyncID;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        public object Any(ControllerWipeOnlineData request)
        {
            try
            {
                // ContactID is read with .Value, so a session without a contact ID throws here
                // before anything is posted.
                var reply = CloudClient.Post(new WipeOnlineData
                {
                    TheirCompanyID = request.TheirCompanyID,
                    ContactID = SessionInfo.ContactID.Value
                });
               
                return new ControllerWipeOnlineDataResponse
                {
                    Message = reply.Message
                };
              }
              catch (Exception e)
              {
                  log.Error(e);
                  throw;
              }
        }
    }
}
