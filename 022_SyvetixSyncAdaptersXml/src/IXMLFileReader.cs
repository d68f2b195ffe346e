/*
 * Loads chosen sections from an XML file path and exposes its starting node.
 */
namespace Syvetix.Sync.Adapters.Xml
{
    public interface IXMLFileReader
    {
        XMLAdapterNode GetStartNode();
        void InitFromPath(string filePath, params string[] sections);
        void Release();
    }
}
