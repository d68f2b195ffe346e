using Syvetix.Sync.Adapters.DynamicsGP;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.ControllerModels;
using Syvetix.Sync.ServiceStackUtils.Clients;
using log4net;
using System;

namespace Syvetix.Sync.Controller.Services
{
	/// <summary>
	/// The service for reading the special tax codes from the cloud service.
	/// </summary>
	public class ControllerSpecialTaxCodeService : ControllerService
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Get the special tax codes.
		/// </summary>
		/// <param name="request">The request that was sent in.</param>
		/// <returns>The special tax codes, or an error message</returns>
		public object Get(ControllerSpecialTaxCodes request)
		{
			try
			{
				return new ControllerSpecialTaxCodesResponse()
				{
					TaxCodes = CloudClient.Get(new ServiceModels.CloudModels.SpecialTaxCodes()).TaxCodes
				};
			}
			catch (Exception ex)
			{
				return new ControllerSpecialTaxCodesResponse()
				{
					ErrorMessage = ex.Message
				};
			}
		}
	}
}
