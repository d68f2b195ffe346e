/*
 * Wraps an XmlTextReader to expose the current node's kind, name and value, and remembers the last
 * node read whose name is listed in sections. HasNextNode advances one node of any kind and
 * updates that section. Next skips to the next element, text or end tag without updating the
 * section. sections must be set before HasNextNode is called.
 */
using System.Linq;
using System.Xml;

namespace Syvetix.Sync.Adapters.Xml
{
    [System.Serializable()]
    public class XMLAdapterNode
    {
        private XmlTextReader xtr { get; set; }
        public bool EndOfMasterDataSet { get { return dataSetSection == "EmployeesList"; } }
        public bool IsValue { get { return xtr.NodeType.Equals(XmlNodeType.Text); } }
        public bool IsFrontElement { get { return xtr.NodeType.Equals(XmlNodeType.Element); } }
        public bool IsEndElement { get { return xtr.NodeType.Equals(XmlNodeType.EndElement); } }
        public string[] sections { get; set; }
        public bool IsEmptyElement { get { return xtr.IsEmptyElement; } }
        public string Name { get { return xtr.Name; } }
        public string Value { get { return xtr.Value; } }
        private string dataSetSection { get; set; }
        private bool IsNotElementOrValue { get { return !xtr.NodeType.Equals(XmlNodeType.Text) && !xtr.NodeType.Equals(XmlNodeType.Element) && !xtr.NodeType.Equals(XmlNodeType.EndElement); } }

        public XMLAdapterNode(XmlTextReader xtr) { this.xtr = xtr; }

        public string GetCurrentSection() { return dataSetSection; }

        public void EndCurrentSection() { dataSetSection = string.Empty; }

        public bool HasNextNode()
        {
            if (xtr.Read())
            {
                // Start and end tags share a name, so a section's closing tag records it again.
                // The section persists until another listed name is read or EndCurrentSection
                // clears it.
                if (sections.Contains(xtr.Name))
                    dataSetSection = xtr.Name;

                return true;
            }

            return false;
        }

        public bool Next()
        {
            while (true)
            {
                if (!xtr.Read()) return false;
                if (IsNotElementOrValue) continue;
                break;
            }

            return true;
        }
    }
}
