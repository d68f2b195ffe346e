/*
 * Describes a client modal tool that offers to clear SQL checksums: each member returns a fixed
 * name, description, icon class or controller name, and the controller script and HTML view come
 * from WebResources.
 */
namespace Syvetix.Sync.TruncateSqlChecksumsTool
{
    public class TruncateSqlChecksumsTool:IClientModalTool
    {
        public string GetGlyphIconClass()
        {
            return "glyphicon-repeat";
        }

        public string GetName()
        {
            return "Clear SQL Checksums";
        }

        public string GetDescription()
        {
            return "When SQL checksums are cleared, the sync process will re-upload the full dataset, instead of just the new or changed data.";
        }

        public string GetControllerJavascript()
        {
            return WebResources.controller;
        }

        public string GetControllerName()
        {
            return "TruncateSqlChecksumsController";
        }

        public string GetModalHtml()
        {
            return WebResources.view;
        }
    }
}
