/*
 * Configuration for the custom SQL sync package: it names the package, hands out a new
 * GenericSqlSyncDataAdapter from GetAdapter, and exposes a web module whose controller script and
 * view markup are read from embedded WebResources text.
 */
using System;

namespace Syvetix.Sync.Adapters.GenericSql
{
    [Serializable()]
    public class GenericSqlSyncConfiguration : SqlSyncConfigurationBase, IWebEnabledConfiguration
    {
        #region IWebEnabledConfiguration Members

        public class GenericSqlClientModule : IClientModule
        {
            #region IClientModule Members

            public string GetControllerJavascript()
            {
                return WebResources.controller;
            }

            public string GetViewHtml()
            {
                return WebResources.view;
            }

            #endregion
        }

        /// <summary>
        /// Returns a new module on every call; the module itself holds no state.
        /// </summary>
        public IClientModule GetWebModule()
        {
            return new GenericSqlClientModule();
        }

        #endregion

        public override string PackageName
        {
            get { return "Custom SQL";  }
        }

        public override SyncDataAdapterBase GetAdapter()
        {
            return new GenericSqlSyncDataAdapter();
        }
    }
}
