using System;
using System.Linq;
using System.Text;
using System.IO;

namespace Sage.IO.CSV.CSVStreams
{
  /// <summary>
  /// Writes/saves CSV files.
  /// </summary>
  internal class CSVFileWriter : StreamWriter
  {
    #region Constructors

    public CSVFileWriter(Stream stream)
      : base(stream)
    {
    }

    public CSVFileWriter(string filename)
      : base(filename)
    {
    }

    #endregion Constructors

    /// <summary>
    /// Writes one row as a single comma-separated line, quoting only the cells that need it.
    /// </summary>
    public void WriteRow(CSVRow row)
    {
      StringBuilder builder = new StringBuilder();
      bool firstColumn = true;

      foreach (CSVCell cell in row.Cells)
      {
        // Add separator if this isn't the first value
        if (!firstColumn)
        {
          builder.Append(',');
        }

        // If the cell contains a delimiter or a double-quote character, escape it with double-quote characters
        if (cell.Value.IndexOfAny(new char[] { '"', ',' }) != -1)
        {
          builder.AppendFormat("\"{0}\"", cell.Value.Replace("\"", "\"\""));
        }
        else
        {
          builder.Append(cell.Value);
        }
        firstColumn = false;
      }

      string row2 = builder.ToString();
      WriteLine(row2);
    }
  }
}
