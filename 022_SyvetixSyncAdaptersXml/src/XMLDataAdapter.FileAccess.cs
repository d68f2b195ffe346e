/*
 * Reads and writes the XML file at XmlConfig.FilePath. It counts Employee nodes in the
 * EmployeesList section, hands out that path for upload, and writes a SyncDataSet back to disk as
 * UTF-8 XML. Counting opens a reader created for that call, not the adapter's reader field.
 */
using Syvetix.Sync.Schema;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Syvetix.Sync.SyncDataAdapter;
using log4net;

namespace Syvetix.Sync.Adapters.Xml
{
    public partial class XMLDataAdapter : SyncDataAdapterBase, ISupportsBidirectionalConversion, IFilterableAdapter
    {
        public override int GetEmployeeCount()
        {
            log.Debug($"ENTERING: {MethodBase.GetCurrentMethod().Name}");
            int result = 0;
            // node stays null if the reader fails before GetStartNode returns, which is why the
            // catch reads node?.Name.
            XMLAdapterNode node = null;
            try
            {
                XMLFileReader xmlReader = new XMLFileReader();
                xmlReader.InitFromPath(XmlConfig.FilePath, "EmployeesList");

                node = xmlReader.GetStartNode();
                // Nothing in the loop body moves node, so each HasNextNode call is what steps
                // through the file.
                while (node.HasNextNode())
                {
                    if (node.IsFrontElement && node.Name == ("Employee"))
                    {
                        result += 1;
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the count reached so far is returned, not zero or an error, and the
                // exception is only logged.
                LogIfVerboseFormat("I had a problem reading how many employees there were. There's probably something wrong with the file format at {0} : Node name: {1}.", XmlConfig.FilePath, node?.Name ?? String.Empty);
                log.Warn($"Error counting employees in: {XmlConfig.FilePath}.", e);
            }
            log.Debug($"EXITING: {MethodBase.GetCurrentMethod().Name}");
            return result;
        }

        /// <summary>
        /// The body is an iterator, so none of it runs until the result is enumerated, not even the
        /// XmlConfig assignment. A config that is not an XMLConfiguration leaves the earlier
        /// XmlConfig in place, and at most one path is yielded.
        /// </summary>
        public override IEnumerable<String> DumpDataAndGetFilePathsForUpload(SyncConfigurationBase config)
        {
            log.Debug($"ENTERING: {MethodBase.GetCurrentMethod().Name}");
            XmlConfig = config as XMLConfiguration ?? XmlConfig;

            if (XmlConfig == null)
                log.Info("xmlConfig is null; nothing to return.");
            else
            {
                log.Info($"Returning: {XmlConfig.FilePath}");
                yield return XmlConfig.FilePath;
            }
            log.Debug($"EXITING: {MethodBase.GetCurrentMethod().Name}");
        }

        public void GetSourceDataFromDataSet(SyncDataSet sds, SyncConfigurationBase config)
        {
            // FileMode.Create replaces any existing file with the full XML of sds. A config that
            // is not an XMLConfiguration makes the cast throw before anything is opened.
            using (var fileStream = new FileStream(((XMLConfiguration)config).FilePath, FileMode.Create))
            {
                byte[] data = Encoding.UTF8.GetBytes(XMLFromDataSet(sds));
                fileStream.Write(data, 0, data.Length);
            }
        }
    }
}
