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
	/// The service for mapping special state taxes in Dynamics GP.
	/// </summary>
	public class SpecialStateTaxService : ControllerService
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Get the mapped special state taxes.
		/// </summary>
		/// <param name="request">The request that was sent in.</param>
		/// <returns>The mappings, or an error message</returns>
		public object Get(SpecialStateTax request)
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
								return new SpecialStateTaxResponse()
								{
									Mappings = adapter.GetMappedGPSpecialStateTaxes(loadedConfiguration.ConnectionString).ToArray()
								};								
							}
						}
					}
				}

				return new SpecialStateTaxResponse();
			}
			catch (Exception ex)
			{
				return new SpecialStateTaxResponse()
				{
					ErrorMessage = ex.Message
				};
			}
		}

		/// <summary>
		/// Save a special state tax mapping.
		/// </summary>
		/// <param name="request">The request that was sent in.</param>
		/// <returns>An empty response, or an error message</returns>
		public object Post(SpecialStateTax request)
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
								adapter.MapGPSpecialStateTax(request.Mapping, loadedConfiguration.ConnectionString);
							}
						}
					}
				}

				return new SpecialStateTaxResponse();
			}
			catch (Exception ex)
			{
				return new SpecialStateTaxResponse()
				{
					ErrorMessage = ex.Message
				};
			}
		}

		/// <summary>
		/// Remove a special state tax mapping.
		/// </summary>
		/// <param name="request">The request that was sent in.</param>
		/// <returns>An empty response, or an error message</returns>
		public object Delete(SpecialStateTax request)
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
								adapter.RemoveGPSpecialStateTaxMapping(new SpecialStateTaxMappingRecord()
								{
									SpecialTaxCode = request.SpecialTaxCodeToDelete,
									GPCode = request.GPCodeToDelete,
									GPRecordType = request.GPRecordTypeToDelete
								}, loadedConfiguration.ConnectionString);
							}
						}
					}
				}

				return new SpecialStateTaxResponse();
			}
			catch (Exception ex)
			{
				return new SpecialStateTaxResponse()
				{
					ErrorMessage = ex.Message
				};
			}
		}
	}
}
