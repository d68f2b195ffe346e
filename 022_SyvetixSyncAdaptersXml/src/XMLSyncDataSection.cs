/*
 * Turns a run of XML elements into records, each a dictionary from element name to text, an empty
 * string, or a nested XMLSyncDataSection. A stack of open element names tracks depth. When the
 * name on top contains "list" in any case, that element's children are parsed by a recursive
 * section stored under its name. Parsing stops at the end tag named topNode or at the end of
 * input.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Syvetix.Sync.Adapters.Xml
{
    public class XMLSyncDataSection
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public List<Dictionary<string, object>> syncObjectsList;
        public Dictionary<string, object> syncObject;
        private Stack<string> nodeStack;
        private string nodeName = string.Empty;
        private string lastNodeName;
        private bool isEmptyNode;

        /// <summary>
        /// isEmployee makes the first pass handle the node the reader is already on instead of
        /// advancing past it.
        /// </summary>
        public XMLSyncDataSection(XMLAdapterNode node, string topNode, bool isEmployee = false)
        {
            syncObjectsList = new List<Dictionary<string, object>>();
            nodeStack = new Stack<string>();
            syncObject = new Dictionary<string, object>();

            nodeStack.Push(node.Name);

            while (isEmployee || node.Next())
            {
                isEmployee = false;
                // An end tag matching the stack top means no text popped that name, as in
                // <Phone></Phone>, so it is stored as an empty string. A self-closing <Fax/> is
                // skipped and adds no key.
                isEmptyNode = node.IsEndElement && nodeStack.Count > 0 && node.Name == nodeStack.Peek();

                if (node.IsFrontElement && nodeStack.Count > 0 && nodeStack.Peek().ToLower().Contains("list"))
                {
                    lastNodeName = nodeStack.Pop();
                    try { syncObject.Add(lastNodeName, new XMLSyncDataSection(node, lastNodeName)); }
                    catch (Exception e) { log.Warn("Error creating XMLSyncDataSection: " + lastNodeName, e); }
                }
                else if (node.IsFrontElement && !node.IsEmptyElement)
                    nodeStack.Push(node.Name);
                else if (node.IsFrontElement && node.IsEmptyElement)
                    continue;

                if (node.IsValue)
                {
                    string nodeValue = string.Empty;
                    try
                    {
                        // Text pops its own element's name, so that element's end tag later finds
                        // the parent on top and adds nothing. A duplicate key makes Add throw; the
                        // exception is logged and the first value is kept.
                        nodeValue = nodeStack.Pop();
                        syncObject.Add(nodeValue, node.Value);
                    }
                    catch (Exception e) { log.Warn("Error adding xml sync object value: " + nodeValue, e); }
                }

                if (node.IsEndElement)
                {
                    // Count != 1 keeps the record element itself from being stored as an empty
                    // field. With one name left, a matching end tag closes the record: it is
                    // appended to syncObjectsList and a fresh dictionary is started.
                    if (isEmptyNode && nodeStack.Count != 1)
                    {
                        string emptyNode = string.Empty;
                        try
                        {
                            emptyNode = nodeStack.Pop();
                            syncObject.Add(emptyNode, string.Empty);
                        }
                        catch (Exception e) { log.Warn("Error creating empty sync object: " + emptyNode, e); }
                    }
                    else if (nodeStack.Count == 1 && node.Name == nodeStack.Peek())
                    {
                        syncObjectsList.Add(syncObject);
                        nodeStack.Pop();
                        syncObject = new Dictionary<string, object>();
                    }

                    if (node.Name == topNode)
                        return;
                }
            }
        }
    }
}
