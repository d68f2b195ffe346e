/*
 * CanValidate reports whether a member is handled; Valid returns a verdict and error messages.
 */
using Syvetix.Sync.DataStructures;

namespace Syvetix.Sync
{
	public interface ISyncCollectionMemberValidator
	{
		bool Valid(SyncCollectionMember member, out string[] errors);
		bool CanValidate(SyncCollectionMember instance);
	}
}
