/*
 * Supplies a client view's markup and its controller script.
 */
namespace Syvetix.Sync
{
	public interface IClientModule
	{
		string GetControllerJavascript();
		string GetViewHtml();
    }
}
