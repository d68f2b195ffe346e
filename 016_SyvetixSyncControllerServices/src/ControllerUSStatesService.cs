/*
 * Passes the states request to the cloud service unchanged and returns the States list from the
 * reply.
 */
using System;
using Syvetix.Sync.ServiceModels.CloudModels;

namespace Syvetix.Sync.Controller.Services
{
    public class ControllerUSStatesService : Base.ControllerService
    {
        public object Get(USStatesRequest request)
        {
            try
            {
                return new USStatesRequestResponse
                {
                    States = CloudClient.Get(request).States
                };
            }
            catch (Exception)
            {
                // Any failure yields a response with States set to null instead of an exception.
                return new USStatesRequestResponse { States = null };
            }
        }
    }
}
