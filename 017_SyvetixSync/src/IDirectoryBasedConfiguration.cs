/*
 * Exposes a configuration's directory as a read-only string.
 */
namespace Syvetix.Sync
{
	public interface IDirectoryBasedConfiguration
	{
		string Directory { get; }
    }
}
