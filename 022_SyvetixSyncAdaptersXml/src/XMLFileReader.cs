/*
 * Opens an XML file as a stream and hands out one XMLAdapterNode over it. InitFromPath must run
 * before GetStartNode or Release, and calling it again disposes the previous stream first.
 */
using System;
using System.IO;
using System.Xml;

namespace Syvetix.Sync.Adapters.Xml
{
    [Serializable()]
    public class XMLFileReader : IXMLFileReader
    {
        private StreamReader fileReader { get; set; }
        private XMLAdapterNode xtr { get; set; }

        public XMLAdapterNode GetStartNode()
        {
            return xtr;
        }

        public void InitFromPath(string filePath, params string[] sections)
        {
            if (fileReader != null)
                fileReader.Dispose();

            fileReader = new StreamReader(filePath);
            // A null XmlResolver stops the reader from fetching external DTDs or entities.
            xtr = new XMLAdapterNode(new XmlTextReader(fileReader) { XmlResolver = null }) { sections = sections };
        }

        public void Release()
        {
            fileReader.Dispose();
        }
    }
}
