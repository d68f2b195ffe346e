using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{
	public class ControllerSyncsGridInfoService : Base.ControllerService
	{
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
				    s.StartTime = s.StartTime.ToLocalTime();
				    s.EndTime = s.EndTime?.ToLocalTime();
			    });
		    }
		    catch {}

			return new ControllerSyncsGridInfoResponse { Syncs = syncs };
		}
	}
}
