/*
 * Handles an authenticated ControllerCompanyDelete request by sending the workspace company ID to
 * the cloud CompanyDelete call. A cloud-reported error message is logged and thrown, so a returned
 * response never carries a non-empty message.
 */
using System;
using System.Reflection;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services.Company.Setup
{
    public class ControllerCompanyDeleteService : ControllerService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [Authenticate]
        public object Any(ControllerCompanyDelete request)
        {
            try
            {
                var response = CloudClient.Delete(new CompanyDelete() { WorkspaceCompanyID = request.WorkspaceCompanyID });
                // The cloud reports this failure in the response rather than as an exception, so
                // it is turned into one here.
                if (!string.IsNullOrEmpty(response.ErrorMessage)) 
                {
                    Log.Error("Error in CompanyDelete request: " + response.ErrorMessage);
                    throw new Exception(response.ErrorMessage); // Need to get the message out this way because .NET strips the InnerMessage of WebServiceExceptions, even if it's the same call
                }
                return new ControllerCompanyDeleteResponse() { ErrorMessage = response.ErrorMessage };
            }
            catch (Exception ex)
            {
                // Every failure, including the one thrown above, is logged again and rethrown with
                // its stack intact.
                Log.Error("Error in ControllerCompanyDelete", ex);
                throw;
            }
        }
    }
}
