/*
 * Supplies a modal's icon, label, description, markup, controller script and that controller's
 * name.
 */
namespace Syvetix.Sync
{
	public interface IClientModalTool
	{
		string GetGlyphIconClass();
		string GetName();
		string GetDescription();
		string GetControllerJavascript();
		string GetControllerName();
		string GetModalHtml();
	}
}
