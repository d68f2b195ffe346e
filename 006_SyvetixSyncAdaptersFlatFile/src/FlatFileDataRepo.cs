namespace Syvetix.Sync.Adapters.FlatFile
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.IO;

  public class FlatFileDataRepo
  {
    /// <summary>
    /// Dictionary of FlatFileDataStores, which is indexed by RELATIVE file paths.
    /// Case sensitive and insensitive versions of ABSOLUTE file paths, FILE NAMES, WITH EXTENSION,
    /// and FILE NAMES WITHOUT EXTENSION should redirect to the same FlatFileDataStore.
    /// </summary>
    private Dictionary<string, FlatFileDataStore> storePerPath { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="FlatFileDataRepo"/> class.
    /// </summary>
    public FlatFileDataRepo()
    {
      this.storePerPath = new Dictionary<string, FlatFileDataStore>();
    }
    
    public void Add(string filePath, FlatFileDataStore store)
    {
      var titleCase = new CultureInfo("en-US", false).TextInfo;

      //Dictionary entries are case sensitive
      this.storePerPath[filePath] = store;
      this.storePerPath[Path.GetFileName(filePath)] = store;
      this.storePerPath[Path.GetFileNameWithoutExtension(filePath)] = store;

      //Case sensitive versions of lower case are added
      filePath = filePath.ToLower();
      this.storePerPath[filePath] = store;
      this.storePerPath[Path.GetFileName(filePath)] = store;
      this.storePerPath[Path.GetFileNameWithoutExtension(filePath)] = store;
      this.storePerPath[titleCase.ToTitleCase(Path.GetFileName(filePath))] = store;
      this.storePerPath[titleCase.ToTitleCase(Path.GetFileNameWithoutExtension(filePath))] = store;

      //Case sensitive versions of upper case are added
      filePath = filePath.ToUpper();
      this.storePerPath[filePath] = store;
      this.storePerPath[Path.GetFileName(filePath)] = store;
      this.storePerPath[Path.GetFileNameWithoutExtension(filePath)] = store;
    }

    /// <summary>
    /// Finds a data store based on its name or a corresponding file name,
    /// regardless of case.
    /// </summary>
    /// <param name="syncObjectNameOrFilePath">A full/relative/file name of a file to match.</param>
    /// <returns>The FlatFileDataStore containing the data in the provided file, or null if not found.</returns>
    public FlatFileDataStore Find(string syncObjectNameOrFilePath)
    {
      FlatFileDataStore store = null;
      this.storePerPath.TryGetValue(syncObjectNameOrFilePath, out store);
      return store;
    }

    /// <summary>
    /// Finds a data store based on its name or a corresponding file name,
    /// regardless of case.
    /// </summary>
    /// <param name="syncObjectNamesOrFilePaths">Full/relative/file names of a file to match.</param>
    /// <returns>The FlatFileDataStore containing the data in the provided file, or null if not found.</returns>
    public FlatFileDataStore Find(params string[] syncObjectNamesOrFilePaths)
    {
      FlatFileDataStore store = null;

      foreach (var name in syncObjectNamesOrFilePaths)
      {
        if (this.storePerPath.TryGetValue(name, out store))
        {
          return store;
        }
      }
      
      return store;
    }
  }
}
