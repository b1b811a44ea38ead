using System.Linq;
using System.IO;
using Sage.IO.CSV.Collections;
using Sage.IO.CSV.CSVStreams;

namespace Sage.IO.CSV
{
  /// <summary>
  /// Workaround for the fact that .NET access to Excel 2007 files (.xlsx) to check for provider support failed on farms.  Saving Excel 2007 file as CSV, and then
  /// import the CSV file instead.
  /// 
  /// NOTE: this implementation deviates from RFC 4180 in that it allows empty headers for the last column of a row, as is the case with an Excel-generated CSV.
  /// </summary>
  public class CSVFile
  {
    #region Variables

    /// <summary>
    /// Fixed at construction; nothing in this class reads or skips a header row, so headers are
    /// loaded as an ordinary first row.
    /// </summary>
    private bool _includesHeaders;
    private bool _useDebugDumpFile;

    #endregion Variables

    #region Properties

    public bool IncludesHeaders
    {
      get { return _includesHeaders; }
    }

    public bool UseDebugDumpFile
    {
      get { return _useDebugDumpFile; }
      set { _useDebugDumpFile = value; }
    }

    public CSVRowCollection Rows
    {
      get { return _rows; }
    }
    private CSVRowCollection _rows = new CSVRowCollection();

    #endregion Properties

    #region Constructors

    public CSVFile(bool includesHeaders)
    {
      _includesHeaders = includesHeaders;
    }

    public CSVFile(string filePath, bool includesHeaders, bool useDebugDumpFile)
    {
      _includesHeaders = includesHeaders;
      _useDebugDumpFile = useDebugDumpFile;

      // Loading happens inside the constructor, so UseDebugDumpFile must be passed here; setting
      // the property afterwards has no effect on the load.
      LoadCSVDataFromFile(filePath);
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// This method is primarily expected to be used to validate column counts after the file has been loaded, but ideally both could be combined to prevent
    /// a beyond-the-array acceptable boundary from ever being encountered, but that may be too expensive to implement.  If so... waste not; want not.
    /// </summary>
    /// <param name="lowestAllowableColumnCount"></param>
    /// <param name="highestAllowableColumnCount"></param>
    /// <returns></returns>
    public bool ValidateColumnCount(int lowestAllowableColumnCount, int highestAllowableColumnCount)
    {
      // Bounds are inclusive. An empty file has no rows and always passes; the first row outside
      // the range stops the check.
      foreach (CSVRow row in Rows)
      {
        int columnCount = row.Cells.Count;
        if (columnCount < lowestAllowableColumnCount || columnCount > highestAllowableColumnCount)
        {
          return false;
        }
      }

      return true;
    }

    public void SaveToFile(string filePath)
    {
      // Rows are written in collection order, one line each; an existing file at the path is
      // overwritten.
      using (CSVFileWriter sw = new CSVFileWriter(filePath))
      {
        foreach (CSVRow row in Rows)
        {
          sw.WriteRow(row);
        }
      }
    }

    private void LoadCSVDataFromFile(string filePath)
    {
      using (CSVFileReader sr = new CSVFileReader(filePath))
      {
        if (UseDebugDumpFile)
        {
          // The dump goes beside the input with "DUMP.txt" appended to the full name, for example
          // "a.csv" becomes "a.csvDUMP.txt".
          using (StreamWriter debugTextWriter = new StreamWriter(filePath + "DUMP.txt"))
          {
            while (true)
            {
              CSVRow row = sr.ReadRowDebug(debugTextWriter);
              // A null row ends the load, and the reader returns null on an empty line as well, so
              // any lines after the first blank line are never loaded.
              if (row == null)
              {
                break;
              }
              else
              {
                Rows.Add(row);
              }
            }
          }
        }
        else // No debug information needed
        {
          while (true)
          {
            CSVRow row = sr.ReadRow();
            if (row == null)
            {
              break;
            }
            else
            {
              Rows.Add(row);
            }
          }
        }
      }
    }

    #endregion Methods
  }
}
