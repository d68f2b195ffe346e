/*
 * Part of an XML sync adapter class whose data set, configuration, file reader and start node are
 * instance state shared with its other parts. The code here supplies logging helpers. One builds
 * parse-error callbacks bound to a section and an optional employee. Two others report foreign-key
 * lookups that found nothing, keyed by string or by int. Each reports only through
 * LogIfVerboseSmart.
 */
using System;
using System.Collections.Generic;
using Syvetix.Sync.Schema;
using SimpleXMLElement = System.Collections.Generic.Dictionary<string, string>;
using SimpleXMLStruct = System.Collections.Generic.Dictionary<string, string>;
using System.Xml;
using SmartFormat;

namespace Syvetix.Sync.Adapters.Xml
{
    /// <summary>
    /// XML Data-Adapter
    /// </summary>
    /// <seealso cref="Syvetix.Sync.SyncDataAdapter.SyncDataAdapterBase" />
    /// <seealso cref="Syvetix.Sync.SyncDataAdapter.ISupportsBidirectionalConversion" />
    /// <seealso cref="Operations.SyncContracts.Filters.IFilterableAdapter" />
    public partial class XMLDataAdapter : SyncDataAdapterBase, Syvetix.Sync.SyncDataAdapter.ISupportsBidirectionalConversion, IFilterableAdapter {
        protected SyncDataSet sds;
        private XMLSyncDataSection listSection;

        private Exception conversionException;

        protected XMLConfiguration XmlConfig { get; set; }
        private IXMLFileReader reader { get; set; }
        private XMLAdapterNode startNode;
        public override string AdapterID => "XML File";

        /// <summary>
        /// Called with a section name and an employee ID (or null) to get a callback for
        /// field-parse failures. With employee "42", the message becomes "EmployeeID 42:" followed
        /// directly by the section text.
        /// </summary>
        private Func<string, string, Action<string, object, Type, Exception>> callBackGenerator => (section, employeeID) =>
        {
            return ((field, value, parseType, error) =>
            {
                string message = Smart.Format("I couldn't read in {Section} data. Failed to read {FieldName} as a {ParseType}. Value: '{Value}' Exception: {Error}",
                    new { Section = section, FieldName = field, ParseType = parseType, Value = value, Error = error });
                if (employeeID != null) {
                    message = Smart.Format("EmployeeID {EmployeeID}:", new { EmployeeID = employeeID }) + message;
                }
                LogIfVerboseSmart(message);
            });
        };

        private void ForeignKeyHandler(string dependency, string keyUsed, object valueFound, Schema.Tables.Employees.Employee employee = null)
        {
            // A null or blank key means no reference was set, so nothing is logged. Only a real
            // key whose lookup came back null is reported.
            if (valueFound == null && !string.IsNullOrWhiteSpace(keyUsed))
            {
                // EmployeeID is passed as " (id)" or as an empty string, so the message reads
                // correctly without an employee.
                LogIfVerboseSmart("Couldn't find a {Dependency} for an employee {EmployeeID} using ID: {Key}", new { Dependency = dependency, Key = keyUsed, ValueFound = valueFound, EmployeeID = (employee != null ? " ("+employee.EmployeeID+")" : "" ) });
            }
        }

        private void ForeignKeyHandler(string dependency, int keyUsed, object valueFound, Schema.Tables.Employees.Employee employee = null)
        {
            // In this overload, a key of 0 counts as no reference.
            if (valueFound == null && keyUsed != 0)
            {
                LogIfVerboseSmart("Couldn't find a {Dependency} for an employee using ID: {Key}", new { Dependency = dependency, Key = keyUsed, ValueFound = valueFound, EmployeeID = (employee != null ? " (" + employee.EmployeeID + ")" : "") });
            }
        }


    }
}
