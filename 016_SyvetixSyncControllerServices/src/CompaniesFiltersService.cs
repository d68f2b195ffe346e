/*
 * Serves the company filter page as a Razor view. A GET to /CompaniesFilters returns an empty
 * response, so the page comes from the view alone, and each call slides the session expiry.
 */
using Syvetix.Sync.Controller.Services.Base;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{
    public class CompaniesFiltersService : ControllerService
    {
        [Route("/CompaniesFilters")]
        public class CompaniesFilters :  IReturn<CompaniesFiltersResponse>
        {
        }

        public class CompaniesFiltersResponse
        {
        }

        [SlideExpiration(15)]
        [DefaultView("CompaniesFilters")]
        public object Get(CompaniesFilters request)
        {
            //View or template overwrite since no content returned
            Request.Items["View"] = "CompaniesFilters";
            Request.Items["Template"] = "";

            // The response carries no data; the view supplies all the content.
            return new CompaniesFiltersResponse();
        }
    }
}
