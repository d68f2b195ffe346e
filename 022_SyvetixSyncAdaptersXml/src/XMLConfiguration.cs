/*
 * Holds the XML adapter's settings, with FilePath starting empty, names the package "XML File",
 * creates an XMLDataAdapter, and supplies a web module whose controller script and view markup
 * come from WebResources.
 */
using System;

namespace Syvetix.Sync.Adapters.Xml
{
    [Serializable()]
    public class XMLConfiguration : SyncConfigurationBase, IWebEnabledConfiguration
    {
        public XMLConfiguration()
        {
            FilePath = "";
        }

        public override string PackageName
        {
            get { return "XML File"; }
        }

        public override SyncDataAdapterBase GetAdapter()
        {
            return new XMLDataAdapter();
        }

        public string FilePath { get; set; }

        public IClientModule GetWebModule()
        {
            return new XmlConfigModule();
        }

        /// <summary>
        /// Private, so it is reachable only through GetWebModule.
        /// </summary>
        private class XmlConfigModule : IClientModule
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
