using System.IO;
using Sage.IO.CSV;
using Xunit;

namespace Sage.IO.CSV.Tests
{
    public class CSVFileTests
    {
        // The reader takes one line a row (ReadLine), so a new line inside a cell is not part of the format.
        [Fact]
        public void SaveToFile_then_load_keeps_quotes_and_commas_in_cells()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            try
            {
                var file = new CSVFile(false);
                var row = new CSVRow();
                row.Cells.Add(new CSVCell("plain"));
                row.Cells.Add(new CSVCell("a,b"));
                row.Cells.Add(new CSVCell("say \"hi\""));
                row.Cells.Add(new CSVCell("last"));
                file.Rows.Add(row);
                var second = new CSVRow();
                second.Cells.Add(new CSVCell("x"));
                second.Cells.Add(new CSVCell("y"));
                file.Rows.Add(second);
                file.SaveToFile(path);

                var loaded = new CSVFile(path, false, false);

                Assert.Equal(2, loaded.Rows.Count);
                Assert.Equal("plain", loaded.Rows[0].Cells[0].Value);
                Assert.Equal("a,b", loaded.Rows[0].Cells[1].Value);
                Assert.Equal("say \"hi\"", loaded.Rows[0].Cells[2].Value);
                Assert.Equal("last", loaded.Rows[0].Cells[3].Value);
                Assert.Equal("y", loaded.Rows[1].Cells[1].Value);
                Assert.True(loaded.ValidateColumnCount(2, 4));
                Assert.False(loaded.ValidateColumnCount(3, 4));
            }
            finally { File.Delete(path); }
        }
    }
}
