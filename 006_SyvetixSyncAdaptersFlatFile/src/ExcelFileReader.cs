namespace Syvetix.Sync.Adapters.FlatFile
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;

  using NPOI.HSSF.UserModel;
  using NPOI.SS.UserModel;
  using NPOI.XSSF.UserModel;

  [Serializable]
  public class ExcelFileReader : IFlatFileReader
  {
    /// <summary>
    /// Column count is based on the count of seemingly valid columns in the headers row,
    /// and will limit the amount of columns returned with row data is requested.  Any extra
    /// columns found in rows will not be returned.
    /// </summary>
    private int _columnCount;

    private int _currentRowIndex;

    private string _path;

    private int _rowCount;

    private ISheet _sheet;

    private IWorkbook _workbook;

    /// <summary>
    /// Gets the current sheet index.
    /// </summary>
    /// <value>
    /// The index of the current sheet.
    /// </value>
    public int CurrentSheetIndex { get; set; }

    public string[] GetHeaders()
    {
      var headers = new List<string>();

      var headerRow = _sheet.GetRow(0);

      if (headerRow == null)
      {
        _columnCount = 0;
        return new string[0];
      }

      bool foundExpectedBlank = false;
      foreach (var cell in headerRow.Cells)
      {
        var header = (new DataFormatter().FormatCellValue(cell) ?? "").Trim();

        if (string.IsNullOrWhiteSpace(header))
        {
          foundExpectedBlank = true;
          continue;
        }

        if (foundExpectedBlank)
        {
          throw new Exception("Blank header found at column index: " + cell.ColumnIndex + " of file: " + _path);
        }

        headers.Add(header);
      }

      _columnCount = headers.Count;

      return headers.ToArray();
    }

    public object[] GetNextDataLine()
    {
      var formatter = new DataFormatter();

      if (_currentRowIndex >= _rowCount)
      {
        return null;
      }

      var row = new List<object>();
      var currentRow = _sheet.GetRow(_currentRowIndex);

      while (currentRow == null || rowIsEmpty(currentRow))
      {
        _currentRowIndex++;
        if (_currentRowIndex >= _rowCount)
        {
          return null;
        }

        currentRow = _sheet.GetRow(_currentRowIndex);
      }

      ICell currentCell = null;
      for (var i = 0; i < _columnCount; i++)
      {
        try
        {
          currentCell = currentRow.GetCell(i);
        }
        catch { }

        row.Add(currentCell == null ? null : formatter.FormatCellValue(currentCell));
      }

      while (row.Count < _columnCount)
      {
        row.Add(null);
      }

      _currentRowIndex++;
      return row.ToArray();
    }

    private bool rowIsEmpty(IRow row)
    {
      for (int cellIndex = 0; cellIndex < _columnCount; cellIndex++)
      {
        var cell = row.GetCell(cellIndex);

        if (cell != null && cell.CellType != CellType.Blank)
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Initializes from path.
    /// </summary>
    /// <param name="filePath">The file path.</param>
    public void InitFromPath(string filePath)
    {
      _path = filePath;

      var ext = Path.GetExtension(filePath);
      using (FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read))
      {
        if(ext != null && ext.ToLower() == ".xlsx")
        {
          _workbook = new XSSFWorkbook(file);
        }
        else
        {
          _workbook = new HSSFWorkbook(file);
        }
      }

      _sheet = _workbook.GetSheetAt(0);
      _currentRowIndex = 1;
      CurrentSheetIndex = 0;
      _rowCount = _sheet.LastRowNum + 1;
    }

    /// <summary>
    /// References just set to null to release for GC. Resets all variables.
    /// </summary>
    public void Release()
    {
      _path = null;
      _workbook = null;
      _sheet = null;
      _currentRowIndex = 1;
      CurrentSheetIndex = 0;
      _rowCount = 0;
    }

    /// <summary>
    /// Moves the next sheet.
    /// </summary>
    /// <returns>Successful move to next sheet</returns>
    public bool MoveNextSheet()
    {
      CurrentSheetIndex += 1;
      _currentRowIndex = 1;

      if (_workbook.NumberOfSheets <= CurrentSheetIndex)
      {
        return false;
      }

      _sheet = _workbook.GetSheetAt(CurrentSheetIndex);
      _rowCount = _sheet.LastRowNum + 1;
      return true;
    }

    public string GetSheetName()
    {
      return _sheet.SheetName;
    }
  }
}
