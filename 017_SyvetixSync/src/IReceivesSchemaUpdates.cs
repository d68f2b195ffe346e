/*
 * Declares no members; implementing it only marks a type.
 */
namespace Syvetix.Sync
{
	public interface IReceivesSchemaUpdates
	{
	}
}
