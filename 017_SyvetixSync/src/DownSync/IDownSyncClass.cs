/*
 * One delivery unit: Deliver applies changes, then errors and clean-up procedures are read.
 */
using System;
using System.Collections.Generic;

namespace Syvetix.Sync.DownSync
{
	public interface IDownSyncClass : IDisposable
	{
		void Deliver();
		IEnumerable<DownSyncError> GetDownSyncErrors();
		IEnumerable<DownSyncCleanUpProc> GetDownSyncCleanUpProcs();
	}
}
