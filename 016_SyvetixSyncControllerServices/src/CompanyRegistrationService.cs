/*
 * Returns a company registration key fetched through the cloud client, for either the session's
 * dealer company or its selected parent company. Failures come back in the response's Error field
 * and are not thrown to the caller.
 */
using System;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{
    public class CompanyRegistrationService : ControllerService
    {
        [Authenticate]
        public object Get(CompanyRegistration request)
        {

            var response = new CompanyRegistrationResponse();

            // A dealer-page request from a session that is not a dealer contact gets an empty
            // response, with neither Registration nor Error set.
            if (request.DealerPage && !SessionInfo.IsDealerContact) {
                return response;
            }

            try
            {

                // When DealerPage is set, the session's dealer company is used; otherwise the
                // parent company currently selected in the session is used.
                response.Registration = CloudClient.Put(new CompanyRegKey
                {
                    CompanyID = request.DealerPage ? SessionInfo.DealerCompanyID : SessionInfo.ParentCompanySelected
                }).RegKey;
            }
            catch (Exception ex)
            {
                response.Error = ex;
            }

            return response;
        }

    }
}
