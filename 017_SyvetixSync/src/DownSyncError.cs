/*
 * Ties a change ID and source company to the exception it produced.
 */
using System;

namespace Syvetix.Sync
{
    public class DownSyncError
    {
        public int ChangeID { get; set; }
        public string SourceCompanyID { get; set; }
        public Exception Error { get; set; }
    }
}
