/*
 * Supplies the sync settings for this adapter: a source directory, a fixed package name, the
 * LandeNo data adapter and a web client module whose controller script and view markup come from
 * the embedded WebResources.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syvetix.Sync.Adapters.Custom.BelneDex
{
    /// <summary>
    /// Represents solution configuration for the LandeNo.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1039:ListsAreStronglyTyped", Justification = "reviewed.")]
    [Serializable]
    public class BelneDexSyncConfiguration : SyncConfigurationBase, IDirectoryBasedConfiguration, IWebEnabledConfiguration
    {
        /// <summary>
        /// Gets or sets the directory that contains the source flat files.
        /// </summary>
        public string Directory { get; set; }

        public override string PackageName
        {
            get
            {
                return "Zalravan County";
            }
        }

        /// <summary>
        /// Each call builds a new LandeNo adapter; nothing is cached on the configuration.
        /// </summary>
        public override SyncDataAdapterBase GetAdapter()
        {
            return new LandeNo();
        }

        public IClientModule GetWebModule()
        {
            return new BelneDexClientModule();
        }

        /// <summary>
        /// Passes the WebResources controller and view text on to the web host unchanged.
        /// </summary>
        public class BelneDexClientModule : IClientModule
        {
            public string GetControllerJavascript()
            {
                return WebResources.controller;
            }

            public string GetViewHtml()
            {
                return WebResources.view;
            }
        }
    }
}
