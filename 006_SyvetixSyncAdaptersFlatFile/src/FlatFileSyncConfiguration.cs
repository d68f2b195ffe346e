namespace Syvetix.Sync.Adapters.FlatFile
{
  using System;

  [Serializable]
  public class FlatFileSyncConfiguration : SyncConfigurationBase, IDirectoryBasedConfiguration, IWebEnabledConfiguration
  {
    public override string PackageName
    {
      get
      {
        return "Flat Files (csv, tab, excel)";
      }
    }

    public override SyncDataAdapterBase GetAdapter()
    {
      return new FlatFileSyncDataAdapter();
    }

    /// <summary>
    /// Gets or sets the directory.
    /// </summary>
    /// <value>
    /// The directory.
    /// </value>
    public string Directory { get; set; }

    /// <summary>
    /// Gets or sets the flat file reader.
    /// </summary>
    /// <value>
    /// The flat file reader.
    /// </value>
    public IFlatFileReader FlatFileReader { get; set; }

    /// <summary>
    /// Gets or sets the file extensions.
    /// </summary>
    /// <value>
    /// The file extensions.
    /// </value>
    public string[] FileExtensions { get; set; }

    public IClientModule GetWebModule()
    {
      return new FlatFilesClientModule();
    }

    public class FlatFilesClientModule : IClientModule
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
