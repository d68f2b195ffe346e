/*
 * Base class for the controller's ServiceStack services, giving them the typed session and service
 * clients stored per session. Cloud clients are kept in the session's CloudClient map, keyed by
 * parent company ID and created on first use; the controller client is cached in the session in
 * the same way. Each new cloud client is sent its parent company ID before it is returned.
 */
using System;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using log4net;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceClient.Web;
using Syvetix.Sync.Controller.Services.App;

namespace Syvetix.Sync.Controller.Services.Base
{
    public class ControllerService : Service
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ControllerSession SessionInfo
        {
            get { return SessionAs<ControllerSession>(); }
        }

        public CloudServiceClient CloudClient
        {
            // Resolves to the cached client for the parent company currently selected in the
            // session.
            get { return GetCloudClientForPCID(SessionInfo.ParentCompanySelected); }
        }

        /// <summary>
        /// Get a CloudServiceClient for the input PCID. Optionally get a new instance that's not cached
        /// </summary>
        public CloudServiceClient GetCloudClientForPCID(int pcid, bool singleInstance = false)
        {
            // A single-instance client is not stored, so the session map never holds it and
            // RefreshCloudClient never disposes it.
            if (singleInstance)
            {
                return GetCloudServiceClient(pcid);
            }

            // A placeholder null entry lets the next check create the client both for new IDs and
            // for entries left null.
            if (!SessionInfo.CloudClient.ContainsKey(pcid))
            {
                SessionInfo.CloudClient.Add(pcid, null);
            }

            if (SessionInfo.CloudClient[pcid] == null)
            {
                SessionInfo.CloudClient[pcid] = GetCloudServiceClient(pcid);
            }

            return SessionInfo.CloudClient[pcid];
        }

        public SyncControllerServiceClient ControllerClient
        {
            get
            {
                if (SessionInfo.ControllerClient != null)
                {
                    return SessionInfo.ControllerClient;
                }
                else
                {
                    SessionInfo.ControllerClient = GetControllerServiceClient();
                    return SessionInfo.ControllerClient;
                }
            }
        }

        public void RefreshCloudClient(int pcid)
        {
            if (!SessionInfo.CloudClient.ContainsKey(pcid))
            {
                SessionInfo.CloudClient.Add(pcid, null);
            }

            // Unlike the lazy lookup, this always disposes any existing client and builds a new
            // one; if creation throws, the entry stays null and the next lookup retries.
            if (SessionInfo.CloudClient[pcid] != null)
            {
                SessionInfo.CloudClient[pcid].Dispose();
                SessionInfo.CloudClient[pcid] = null;
            }
            SessionInfo.CloudClient[pcid] = GetCloudServiceClient(pcid);
        }

        private CloudServiceClient GetCloudServiceClient(int pcid)
        {
            var cloudClientFactory = new ServiceClientFactory<CloudServiceClient>();
            var cloudClient = cloudClientFactory.CreateInstance(true);
            try
            {
                // The PUT of SetParentCompanyID binds the new client to the given company; on
                // failure the client is disposed and the exception rethrown, so no
                // half-initialised client reaches the session map.
                cloudClient.Put(new SetParentCompanyID { ParentCompanyID = pcid });
            }
            catch (Exception err)
            {
                log.Error("Problem initializing PCID on cloud service.", err);
                cloudClient.Dispose();
                throw;
            }
            return cloudClient;
        }

        private SyncControllerServiceClient GetControllerServiceClient()
        {
            var controllerClientFactory = new ServiceClientFactory<SyncControllerServiceClient>();
            // The controller client passes false to CreateInstance, where cloud clients pass true.
            return controllerClientFactory.CreateInstance(false);
        }
    }
}
