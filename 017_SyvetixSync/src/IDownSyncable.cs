/*
 * Takes change rows for a named change table, returns delivery errors, and exposes clean-up
 * procedures.
 */
using System.Collections.Generic;
using Syvetix.Sync.DownSync;

namespace Syvetix.Sync
{
    public interface IDownSyncable
    {
		List<DownSyncError> DeliverData(string changeTable, List<DownSyncChange> data);
		List<DownSyncCleanUpProc> GetDownSyncCleanUpProcs();
	}
}
