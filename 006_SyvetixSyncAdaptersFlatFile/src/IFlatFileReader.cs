namespace Syvetix.Sync.Adapters.FlatFile
{
  /// <summary>
  /// Provides a standard way of getting data out of a file.
  /// </summary>
  public interface IFlatFileReader
  {
    /// <summary>
    /// Initializes the reader with a file path. Make sure to set all variables to null after reading.
    /// </summary>
    /// <param name="filePath">The file path.</param>
    void InitFromPath(string filePath);

    /// <summary>
    /// Gets the headers.
    /// </summary>
    /// <returns>An array of header names</returns>
    string[] GetHeaders();

    /// <summary>
    /// Gets the next data line.
    /// </summary>
    /// <returns>The next data line.</returns>
    object[] GetNextDataLine();

    /// <summary>
    /// Releases/nulls reference for garbage collection.
    /// </summary>
    void Release();
  }
}
