/*
 * Returns the US states as a string-to-string dictionary.
 */
using System.Collections.Generic;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class USStatesRequestResponse
    {
        public Dictionary<string, string> States { get; set; }
    }
}
