using System;
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    /// <summary>
    /// The response to a request to log a verbose message to a sync, returning the most current messages (using the incremental approach)
    /// </summary>
    public class VerboseLogResponse
    {
        /// <summary>
        /// Returns the most recently logged log messages
        /// </summary>
        public Dictionary<DateTime, string> LogMessages { get; set; }
    }
}
