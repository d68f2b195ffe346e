/*
 * Queries the cloud service for sync grid rows filtered by the request's profile, sync and
 * row-count settings. It converts their start and end times to local time and returns them. Cloud
 * failures are logged as errors and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using ServiceStack.ServiceInterface;
using log4net;

namespace Syvetix.Sync.Controller.Services
{
	public class ControllerSyncsGridInfoService : Base.ControllerService
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		[Authenticate]
		public object Get(ControllerSyncsGridInfo request)
		{
		    List<SyncGridInfo> syncs = null;
		    try
		    {
			    syncs = CloudClient.Get(new SyncsGridInfo
			    {
				    ProfileID = request.ProfileID,
				    RowsToReturn = request.RowsToReturn,
                    CurrentOnly = request.CurrentOnly,
                    SyncIDs = request.SyncIDs,
                    ProfileIDs = request.ProfileIDs
			    })
			    .Syncs
			    .ToList();
			
			    syncs.ForEach(s =>
			    {
				    // ToLocalTime treats a value of Unspecified kind as UTC and leaves values
				    // already marked Local unchanged. A null EndTime stays null.
				    s.StartTime = s.StartTime.ToLocalTime();
				    s.EndTime = s.EndTime?.ToLocalTime();
			    });
		    }
		    catch (Exception ex)
		    {
			    log.Error("Failed to get syncs grid info from the cloud.", ex);
			    throw;
		    }

			return new ControllerSyncsGridInfoResponse { Syncs = syncs };
		}
	}
}
