/*
 * Prepares the adapter for a sync run and releases it afterwards. Init stores the XML
 * configuration and opens the adapter's reader over the file's named list sections, and
 * DoPostSyncCleanup releases that reader. GetSDSMasterObject is a lookup helper that returns the
 * first item of a collection that matches a predicate.
 */
using System;
using Syvetix.Sync.SyncDataAdapter;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using log4net;

namespace Syvetix.Sync.Adapters.Xml
{
    public partial class XMLDataAdapter : SyncDataAdapterBase, ISupportsBidirectionalConversion, IFilterableAdapter
    {

        /// <summary>
        /// Read failures, including a config that is not an XMLConfiguration, are logged and not
        /// rethrown, so Init returns normally either way.
        /// </summary>
        public override void Init(SyncConfigurationBase config, String[] activeModules)
        {
            base.Init(config, activeModules);
            try
            {
                XmlConfig = (XMLConfiguration)config;
                LogIfVerboseFormat("Reading: {0}", XmlConfig.FilePath);
                this.reader = new XMLFileReader();
                // These section names are the same strings GetDataSetWithFilledMasterTables
                // compares against GetCurrentSection, with EmployeesList last.
                this.reader.InitFromPath(XmlConfig.FilePath,
                    "ProvidersList",
                    "BenefitsList",
                    "Company940sList",
                    "Company941sList",
                    "DepartmentsList",
                    "DivisionsList",
                    "EmployeeClassesList",
                    "EvaluationCriteriaList",
                    "EvaluationPoliciesList",
                    "FederalUnemploymentMetaDataList",
                    "PayrollBenefitCodesList",
                    "PayrollDeductionCodesList",
                    "PayrollEarningsCodesList",
                    "PayrollTaxCodesList",
                    "PositionsList",
                    "StateUnemploymentMetaDataList",
                    "StateW2IDsList",
                    "TimeOffCodesList",
                    "WorkLocationsList",
                    "EmployeesList");
            }
            catch (Exception e)
            {
                LogIfVerboseFormat("There was a problem reading {0}.", XmlConfig.FilePath);
                log.Warn($"Error reading in data from: {XmlConfig.FilePath}", e);
            }
        }

        public override void DoPostSyncCleanup(bool hadErrors)
        {
            base.DoPostSyncCleanup(hadErrors);
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            reader.Release();
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
        }
        
        public T GetSDSMasterObject<T>(Expression<Func<T, bool>> expression, ICollection<T> collection)
        {
            // The caller's expression is wrapped in a new lambda over parameter x and compiled on
            // every call, then run as an ordinary predicate over the in-memory collection.
            // FirstOrDefault gives default(T) when nothing matches, and that is the case the
            // verbose log reports.
            var parameter = Expression.Parameter(typeof(T), "x");
            var invocation = Expression.Invoke(expression, parameter);
            var foundExpression = Expression.Lambda<Func<T, bool>>(invocation, parameter);
            T result = collection.Where(foundExpression.Compile()).FirstOrDefault();

            if(Validation == ValidationMode.Verbose && result == null)
            {
                LogIfVerboseSmart("Failed to retrieve Master Object from collection: {CollectionType}", new { CollectionType = collection.GetType().FullName });
            }

            return result;
        }

    }
}
