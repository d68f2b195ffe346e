/*
 * Fetches support information from the cloud service and returns it together with the version of
 * the process's entry assembly. Errors are logged at debug level and rethrown.
 */
using System;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{
	public class ControllerSupportInfoService : Base.ControllerService
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		public object Get(ControllerSupportInfo request)
		{
			try
			{
			    // A request without Info still sends a default SupportInfo to the cloud.
			    var response = CloudClient.Get(request.Info ?? new SupportInfo());
			    return new ControllerSupportInfoResponse { Info = response, Version = Assembly.GetEntryAssembly().GetName().Version.ToString() };
			}
			catch (Exception e)
			{
			    Log.Debug("Error getting support info", e);
			    throw;
			}
		}
	}
}
