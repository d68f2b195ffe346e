/*
 * Returns the client module holding a configuration's web view and controller.
 */
namespace Syvetix.Sync
{
	public interface IWebEnabledConfiguration
	{
		IClientModule GetWebModule();
	}
}
