/*
 * Reads a comma-delimited file with a TextFieldParser kept open between calls. InitFromPath opens
 * the file and consumes the first row as headers, GetNextDataLine returns each later row's fields,
 * and Release disposes the parser.
 */
namespace Syvetix.Sync.Adapters.FlatFile
{
  using Microsoft.VisualBasic.FileIO;

  public class CSVFileReader : IFlatFileReader
  {
    private TextFieldParser _parser;
    
    private string[] _headers;

    public string[] GetHeaders()
    {
      return _headers;
    }

    public object[] GetNextDataLine()
    {
      if (_parser.EndOfData)
      {
        return null;
      }

      return _parser.ReadFields();
    }

    public void InitFromPath(string filePath)
    {
      // Disposing any earlier parser lets the same reader be re-initialized on another file.
      if(_parser != null)
      {
        _parser.Dispose();
      }

      _parser = new TextFieldParser(filePath);

      // Configure the parser
      _parser.TextFieldType = FieldType.Delimited;
      _parser.SetDelimiters(new[] { "," });

      // Read in the headers/first row
      _headers = _parser.ReadFields();
    }

    public void Release()
    {
      _parser.Dispose();
      _parser = null;
    }
  }
}
