using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Sage.IO.CSV.CSVStreams
{
  /// <summary>
  /// Workaround for the fact that .NET access to Excel 2007 files (.xlsx) to check for provider support failed on farms.  Saving Excel 2007 file as CSV, and then
  /// import the CSV file instead.
  /// 
  /// NOTE: this implementation deviates from RFC 4180 in that it allows empty headers for the last column of a row, as is the case with an Excel-generated CSV.
  /// </summary>
  internal class CSVFileReader : StreamReader
  {
    #region Constructors

    public CSVFileReader(Stream stream)
      : base(stream)
    {
    }

    public CSVFileReader(string filename)
      : base(filename)
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Reads a row of columns from the current CSV file.
    /// </summary>
    /// <returns>The row read, or NULL at the end of the file or on an empty line. WARNING: this function does not close the current CSV file.</returns>
    public CSVRow ReadRow()
    {
      string row = ReadLine();
      if (string.IsNullOrEmpty(row))
      {
        return null;
      }

      int pos = 0;

      CSVRow csvRow = new CSVRow();

      // The loop's own increment steps over the comma that ended each cell.
      for (; pos < row.Length; pos++)
      {
        CSVCell cell = new CSVCell();

        // Special handling for double-quoted fields
        if (row[pos] == '"')
        {
          pos++;

          int start = pos;

          // Loop until the closing double-quote character is encountered
          for (; pos < row.Length; pos++)
          {
            if (row[pos] == '"')
            {
              // Look at the character after the quote to decide whether it ends the cell.
              pos++;

              // Double-quote encountered. It closes the cell at the end of the row or before a comma; otherwise it is an escape.
              if (pos >= row.Length || (row[pos] != '"' && row[pos] == ','))
              {
                // Step back onto the closing quote so the substring below excludes it.
                pos--;
                break;
              }
            }
          }

          // If no closing quote is found, the cell takes the rest of the line, for example "\"abc"
          // yields abc.
          cell.Value = row.Substring(start, pos - start);
          cell.Value = cell.Value.Replace("\"\"", "\"");

          // Moves past the closing quote onto the comma, which the outer loop then skips.
          pos++;
        }
        else
        {
          int start = pos;
          // A comma at the very end of a line ends the loop without adding an empty last cell, so
          // "a,b," gives two cells.
          while (pos < row.Length && row[pos] != ',')
          {
            pos++;
          }
          cell.Value = row.Substring(start, pos - start);
        }
        csvRow.Cells.Add(cell);
      }

      return csvRow;
    }

    /// <summary>
    /// Reads a row of columns from the current CSV file and writes the original line and its parsed cells to the debug writer.
    /// </summary>
    /// <returns>The row read, or NULL at the end of the file or on an empty line. WARNING: this function does not close the current CSV file.</returns>
    public CSVRow ReadRowDebug(StreamWriter debugTextWriter)
    {
      string row = ReadLine();
      if (string.IsNullOrEmpty(row))
      {
        return null;
      }

      debugTextWriter.WriteLine("ORIGINAL CSV LINE: " + row);

      int pos = 0;

      CSVRow csvRow = new CSVRow();

      for (; pos < row.Length; pos++)
      {
        CSVCell cell = new CSVCell();

        // Special handling for double-quoted fields
        if (row[pos] == '"')
        {
          pos++;

          int start = pos;

          // Loop until the closing double-quote character is encountered
          for (; pos < row.Length; pos++)
          {
            if (row[pos] == '"')
            {
              pos++;

              // Double-quote encountered. It closes the cell at the end of the row or before a comma; otherwise it is an escape.
              if (pos >= row.Length || (row[pos] != '"' && row[pos] == ','))
              {
                pos--;
                break;
              }
            }
          }

          cell.Value = row.Substring(start, pos - start);
          cell.Value = cell.Value.Replace("\"\"", "\"");

          pos++;
        }
        else
        {
          int start = pos;
          while (pos < row.Length && row[pos] != ',')
          {
            pos++;
          }
          cell.Value = row.Substring(start, pos - start);
        }
        csvRow.Cells.Add(cell);
      }

      string dump = "";

      // De-bug just this row to the log
      int col = 0;
      foreach (CSVCell col1 in csvRow.Cells)
      {
        // Each cell adds one " | " separator, for example two cells give "CELL0=a | CELL1=b |
        // <END> ".
        dump += "CELL" + col++ + "=" + col1.Value + " | ";
      }
      dump += "<END> ";

      int sectionCount = 0;
      string temp = dump;
      // This counts the separators, so the section count matches the cell count unless a cell
      // value itself contains " | ".
      while (temp.Contains(" | "))
      {
        int found = temp.IndexOf(" | ");

        temp = temp.Remove(found, 3);

        sectionCount++;
      }

      dump += "<SECTIONS = " + sectionCount + ">";

      debugTextWriter.WriteLine(dump);

      return csvRow;
    }

    #endregion Methods
  }
}
