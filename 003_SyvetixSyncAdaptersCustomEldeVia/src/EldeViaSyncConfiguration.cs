using Syvetix.Sync.Adapters.FlatFile;

namespace Syvetix.Sync.Adapters.Custom.EldeVia
{
  [System.Serializable]
  public  class EldeViaSyncConfiguration : SyncConfigurationBase, IWebEnabledConfiguration
  {
    public override string PackageName
    {
      get { return "EldeVia"; }
    }

    public override SyncDataAdapterBase GetAdapter()
    {
      return new BraneDex();
    }

    public string FilePath
    {
      get; set;
    }

    public IFlatFileReader FlatFileReader { get; set; }

    public IClientModule GetWebModule()
    {
      return new ClayClientModule();
    }

    /// <summary>
    /// Represents the web client module of this configuration.
    /// </summary>
    public class ClayClientModule : IClientModule
    {
      /// <summary>
      /// Returns the controller javascript of the web module.
      /// </summary>
      /// <returns></returns>
      public string GetControllerJavascript()
      {
        return WebResources.controller;
      }

      /// <summary>
      /// Returns the view html of the web module.
      /// </summary>
      /// <returns></returns>
      public string GetViewHtml()
      {
        return WebResources.view;
      }
    }
  }
}
