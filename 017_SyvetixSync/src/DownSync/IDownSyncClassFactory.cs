/*
 * Maps a change-table name to the IDownSyncClass instance that delivers it.
 */
namespace Syvetix.Sync.DownSync
{
	public interface IDownSyncClassFactory
	{
		IDownSyncClass Resolve(string changeTable);
	}
}
