using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using log4net;
using ServiceStack.ServiceInterface;
using System;

namespace Syvetix.Sync.Controller.Services
{
	/// <summary>
	/// The service for saving the employee filters of a profile.
	/// </summary>
	public class ProfileFiltersService : ControllerService
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Save the employee filters of a profile.
		/// </summary>
		/// <param name="request">The request that was sent in.</param>
		/// <returns>The error message of the save, if any</returns>
		[Authenticate]
		public object Post(ProfileFilters request)
		{
			try
			{				
				log.Debug($"Saving employee filters for Profile ID: {request.ProfileID}");

				SyncProfile profile = CloudClient.Get<SyncProfileResponse>(new SyncProfile() { ProfileID = request.ProfileID }).Profile;
				SyncConfigurationBase configuration = profile.LoadConfigurationFromStoredBytes();

				configuration.GetAdapter();

				configuration.Filters = request.FiltersToSave;
				profile.SetConfiguration(configuration);
				profile.AuthenticatedContactID = SessionInfo.ContactID.Value;

				var response = CloudClient.Put(profile);

				return new ProfileFiltersResponse()
				{
					ErrorMessage = response.ErrorMessage
				};
			}
			catch (Exception ex)
			{
				log.Warn($"There was an error saving employee filters for Profile ID: {request.ProfileID}", ex);

				return new ProfileFiltersResponse()
				{
					ErrorMessage = ex.Message
				};
			}
		}
	}
}
