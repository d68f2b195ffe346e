/*
 * Abstract base with no members that SyncCollection requires its elements to derive from.
 */
namespace Syvetix.Sync.DataStructures
{
	public abstract class SyncCollectionMember
	{
	}
}
