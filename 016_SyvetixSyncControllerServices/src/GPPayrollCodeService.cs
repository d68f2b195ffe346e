using Syvetix.Sync.Adapters;
using Syvetix.Sync.Adapters.DynamicsGP;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using log4net;
using ServiceStack.ServiceInterface;
using System;
using System.Linq;

namespace Syvetix.Sync.Controller.Services
{
	/// <summary>
	/// The service for reading the payroll codes from Dynamics GP.
	/// </summary>
	public class GPPayrollCodeService : ControllerService
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Get the possible payroll codes of a profile's GP company.
		/// </summary>
		/// <param name="request">The request that was sent in.</param>
		/// <returns>The payroll codes, or an error message</returns>
		public object Get(GPPayrollCodes request)
		{
			try
			{
				if (request.ProfileID > 0)
				{
					SyncProfile profile = CloudClient.Get<SyncProfileResponse>(new SyncProfile() { ProfileID = request.ProfileID }).Profile;
					if (profile != null)
					{
						SqlSyncConfigurationBase loadedConfiguration = (SqlSyncConfigurationBase)profile.LoadConfigurationFromStoredBytes();
						if (loadedConfiguration != null)
						{
							GPSyncDataAdapter adapter = (GPSyncDataAdapter)loadedConfiguration.GetAdapter();
							if (adapter != null)
							{								
								return new GPPayrollCodesResponse()
								{
									PayrollCodes = adapter.GetAllPossibleGPSpecialTaxCodes(loadedConfiguration.ConnectionString).ToArray()
								};
							}
						}
					}
				}

				return new GPPayrollCodesResponse();
			}
			catch (Exception ex)
			{
				return new GPPayrollCodesResponse()
				{
					ErrorMessage = ex.Message
				};
			}
		}
	}
}
