/*
 * Serializable settings for the Dynamics GP adapter, built on the shared SQL configuration base.
 * Besides the display name and the GP database name, it hands out a new GPSyncDataAdapter on every
 * GetAdapter call. For the web setup screen it gives a GPClientModule, which returns the
 * controller script and view markup stored in WebResources.
 */
using System;

namespace Syvetix.Sync.Adapters.DynamicsGP {
    /// <summary>
    /// Holds the connection configuration for the Dynamics GP SQL adapter.
    /// </summary>
    [Serializable()]
	public class GPSyncConfiguration : SqlSyncConfigurationBase, IWebEnabledConfiguration {

        /// <summary>
        /// A new adapter is built on every call; no instance is cached.
        /// </summary>
        public override SyncDataAdapterBase GetAdapter() {
            return new GPSyncDataAdapter();
        }

        /// <summary>
        /// A recognizable display name of the data adapter implemented
        /// </summary>
        public override string PackageName {
            get {
                return "Dynamics GP";
            }
        }

        /// <summary>
        /// The name of the database where GP tables reside.
        /// </summary>
        public string DynamicsDatabaseName { get; set; }

        

        public IClientModule GetWebModule() {
            return new GPClientModule();
        }

        public class GPClientModule : IClientModule {

            public string GetControllerJavascript() {
                return WebResources.controller;
            }

            public string GetViewHtml() {
                return WebResources.view;
            }
        }

    }
}
