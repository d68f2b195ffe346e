/*
 * Splits a text file into fields on a delimiter string chosen by the caller, reading one line at a
 * time. InitFromPath opens the file and splits its first line into headers, GetNextDataLine splits
 * each following line, and Release disposes the stream.
 */
namespace Syvetix.Sync.Adapters.FlatFile
{
  using System;
  using System.IO;

  [Serializable]
  public class DelimitedFileReader : IFlatFileReader
  {
    private readonly string _delimiter;

    private StreamReader _reader;

    private string[] _headers;

    public DelimitedFileReader(string delimiter)
    {
      _delimiter = delimiter;
    }

    public string[] GetHeaders()
    {
      return _headers;
    }

    public object[] GetNextDataLine()
    {
      if (_reader.EndOfStream)
      {
        return null;
      }

      var line = _reader.ReadLine();

      if (line == null)
      {
        return null;
      }

      // StringSplitOptions.None keeps empty fields, so with "," the line "a,,b" yields three
      // fields: "a", "" and "b".
      return line.Split(new[] {_delimiter}, StringSplitOptions.None);
    }

    public void InitFromPath(string filePath)
    {
      if(_reader != null)
      {
        _reader.Dispose();
      }

      _reader = new StreamReader(filePath);

      var headerLine = _reader.ReadLine();

      if (headerLine != null)
      {
        _headers = headerLine.Split(new[] { _delimiter }, StringSplitOptions.None);
      }
    }

    public void Release()
    {
      _reader.Dispose();
      _reader = null;
    }
  }
}
