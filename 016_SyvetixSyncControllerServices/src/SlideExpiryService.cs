/*
 * Answers a keep-alive call with the current local time. The SlideExpiration attribute on the
 * handler makes each call slide the session expiry.
 */
using System;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;

namespace Syvetix.Sync.Controller.Services
{
    public class SlideExpiryService : ControllerService
    {
        [SlideExpiration(15)]
        public Object Get(ControllerSlideExpiry request)
        {
            return new ControllerSlideExpiryResponse { TimeStamp = DateTime.Now };
        }
    }
}
