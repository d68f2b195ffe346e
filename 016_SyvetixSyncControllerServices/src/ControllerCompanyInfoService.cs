/*
 * Looks up company information in the cloud service by the caller's TheirCompanyID and returns the
 * cloud response unchanged inside a controller response. Failures are logged at debug level and
 * rethrown, so the caller still receives the original exception.
 */
using System;
using System.Reflection;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerCompanyInfoService : Base.ControllerService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Get(ControllerCompanyInfo request)
        {
            try
            {
                var companyInfoRequest = new CompanyInfo() { TheirCompanyID = request.TheirCompanyID };
                var companyInfoResponse = CloudClient.Get(companyInfoRequest);

                return new ControllerCompanyInfoRequestResponse { Response = companyInfoResponse };
            }
            catch (Exception e)
            {
                Log.Debug("Error in GET: ControllerCompanyInfo", e);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
