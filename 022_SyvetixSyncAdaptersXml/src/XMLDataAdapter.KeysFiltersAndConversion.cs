/*
 * Supplies the sync service with filter choices, decides whether an XML data file needs syncing,
 * and keeps a sync key in a text file in the data file's directory. GetFilterOptions first
 * initialises the adapter from the configuration and then reads the master tables.
 * CheckAutomaticSync compares the file's last write time with the last sync. GetSyncKey reads the
 * key file and falls back to GenerateNewSyncKey, which replaces that file. The shared XmlDocument
 * field creates the elements that addBaseElement appends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Syvetix.Sync.Adapters.FileBased;
using Syvetix.Sync.Schema;
using Syvetix.Sync.SyncDataAdapter;
using System.Reflection;
using Syvetix.Sync.Schema.Tables.Benefits;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using Syvetix.Sync.Schema.Tables.Evals;

namespace Syvetix.Sync.Adapters.Xml
{
    public partial class XMLDataAdapter : SyncDataAdapterBase, ISupportsBidirectionalConversion, IFilterableAdapter
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Elements made by addBaseElement belong to this document, so they can only be appended to
        /// parents from this same document.
        /// </summary>
        private XmlDocument doc = new XmlDocument();

        /// <summary>
        /// Add elements to parent
        /// </summary>
        private void addBaseElement(string name, string value, XmlElement baseElement)
        {
            XmlElement nameElement = doc.CreateElement(name);
            nameElement.InnerText = value;
            baseElement.AppendChild(nameElement);
        }

        /// <summary>
        /// Converts <see cref="T"/> to sring if not null.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="input"></param>
        /// <returns></returns>
        private string parseForXML<T>(T input)
        {
            string value = string.Empty;
            try
            {
                // T is the static type argument, not the runtime type of input, so a byte array
                // passed as object takes the ToString branch.
                Type runtimeType = typeof(T);
                if (!(runtimeType == typeof(Byte[])))
                {
                    // A nullable value type with no value becomes the text "null"; for example, an
                    // int? with no value gives "null", while an int? holding 5 gives "5".
                    if (Nullable.GetUnderlyingType(runtimeType) != null && input == null)
                    {
                        value = "null";
                    }
                    else
                    {
                        // A null reference of any other type throws here, and the catch turns that
                        // into "null" as well.
                        value = input.ToString();
                    }
                }
                else
                {
                    byte[] iByte = input as byte[];
                    // Bytes are decoded with the machine's default ANSI code page, so the
                    // resulting text depends on system settings.
                    value = System.Text.Encoding.Default.GetString(iByte);
                }
            }
            catch(Exception)
            {
                value = "null";
            }
            return value;
        }

        #region implement ISupportsBidirectionalConversion
        /// <summary>
        /// Convert Filter collection to dictionary.
        /// </summary>
        /// <param name="config"></param>
        public Dictionary<string, List<string>> GetFilterOptions(SyncConfigurationBase config)
        {
            // Init runs before any data is read and receives the configuration and an empty
            // section array.
            this.Init(config, new string[0]);

            var data = GetDataSetWithFilledMasterTables();

            // Each list keeps the IDs in table order without removing duplicates; an empty table
            // gives an empty list rather than a missing key.
            var filterOptions = new Dictionary<string, List<string>>
            {
                {"Department",  data.Departments.Select(d => d.DepartmentID).ToList()},
                {"Division", data.Divisions.Select(d => d.DivisionID).ToList()},
                {"Class",  data.EmployeeClasses.Select(d => d.ClassID).ToList()},
                {"Location", data.WorkLocations.Select(d => d.LocationID).ToList()},
                {"Position", data.Positions.Select(d => d.PositionID).ToList()}
            };

            return filterOptions;
        }

        /// <summary>
        /// Filter options for XmlAdapter
        /// </summary>
        public class Filter
        {
            public string Property { get; set; }
            public object Value { get; set; }
        }
        #endregion

        #region implement ISyncConfigurationProvider
        public override bool CheckAutomaticSync(SyncConfigurationBase config, DateTime? lastSyncTime)
        {
            // Any configuration that is not an XMLConfiguration is left to the base class to
            // decide.
            XMLConfiguration xmlConfig = config as XMLConfiguration;

            if (xmlConfig == null)
                return base.CheckAutomaticSync(config, lastSyncTime);

            // With no previous sync, a sync is requested even if the file does not exist.
            if (lastSyncTime == null)
                return true;

            // A missing file yields false, so no sync starts until the file appears.
            if (File.Exists(xmlConfig.FilePath))
            {
                FileInfo fInfo = new FileInfo(xmlConfig.FilePath);
                fInfo.Refresh();
                // LastWriteTime is local time; for example, a write at 10:05 after a sync at 10:00
                // returns true.
                if (fInfo.LastWriteTime > lastSyncTime)
                    return true;
            }

            return false;
        }
        #endregion

        private bool isNotEmptyOrNull<T>(List<T> list)
        {
            // True only for a non-null list with at least one item.
            if (list != null && list.Count() > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets sync key for this file, or generates a new one if one doesn't exist.
        /// </summary>
        /// <returns></returns>
        public override Guid GetSyncKey()
        {
            // The key file sits in the data file's directory, so each data folder keeps its own
            // key.
            var fileName = Path.Combine(Path.GetDirectoryName(XmlConfig.FilePath), "VelvaVexKey.txt");
            if (!File.Exists(fileName))
            {
                return GenerateNewSyncKey();
            }

            Guid key;
            using (var reader = new StreamReader(fileName))
            {
                // Only the first line is read, and it must hold a GUID in a format the Guid
                // constructor accepts.
                key = new Guid(reader.ReadLine());
            }

            return key;
        }

        public override Guid GenerateNewSyncKey()
        {
            var fileName = Path.Combine(Path.GetDirectoryName(XmlConfig.FilePath), "VelvaVexKey.txt");
            var key = Guid.NewGuid();
            // The old file is deleted and rewritten, so the previous key is replaced.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            using (var writer = new StreamWriter(fileName))
            {
                // The key is written in the default hyphenated form that GetSyncKey reads back.
                writer.WriteLine(key.ToString());
            }

            return key;
        }
    }
}
