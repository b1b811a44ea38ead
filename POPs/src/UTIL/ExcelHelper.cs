/*
 * Writes DataTables to .xlsx workbooks with NPOI, fills an existing .xlsx template from a DataSet,
 * and reads Excel sheets back into DataTables through the OLE DB provider. CreateExcel and
 * ExportXLS hold the instance's LockObj while building and saving. Two writes started on the same
 * helper, for example from the background threads of CreateExcelAsync, therefore run one after the
 * other. Both catch their own exceptions, one logging and one returning false, and call
 * InvokeCompleted in finally whether or not the file was written. ReadExcel takes no lock and
 * returns cleaned tables sorted by sheet name.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ZENMETOR.Util;

namespace POPs.UTIL
{
    public class ExcelHelper
    {
        private Form Sender;
        /// <summary>
        /// Per instance, so it only orders calls made on the same ExcelHelper.
        /// </summary>
        private object LockObj = new object();

        public delegate void ProgressHandler(int percentage);

        /// <summary>
        /// Each table becomes its own sheet, named Sheet0, Sheet1 and so on by position; sheet row
        /// 0 holds the column names and table row j lands on sheet row j + 1. rowsToColor holds
        /// zero-based table row indexes, so {0, 2} greys sheet rows 1 and 3.
        /// </summary>
        public void CreateExcel(string filename, DataTable[] data, int[] rowsToColor = null)
        {
            // Any failure, including a target file that cannot be opened for writing, is logged as
            // a warning and swallowed, so the caller gets no error.
            try
            {
                lock (LockObj)
                {
                    XSSFWorkbook wb = new XSSFWorkbook();

                    for (int i = 0; i < data.Length; i++)
                    {
                        ISheet sheet = wb.CreateSheet("Sheet" + i);
                        IRow headerRow = sheet.CreateRow(0);
                        int rowCount = 0;
                        IRow row = sheet.CreateRow(rowCount++);
                        row.Height = 500;
                        //======여기서 헤더리스트만큼을 반복하면서 헤더값들을 집어 넣어줍니다.

                        for (int j = 0; j < data[i].Columns.Count; j++)
                        {
                            // A separate style is made for each header column; the fill only shows
                            // because FillPattern is set to SolidForeground.
                            XSSFCellStyle hstyle = (XSSFCellStyle)wb.CreateCellStyle();
                            ICell cell = row.CreateCell(j, CellType.String);
                            // Line breaks are stripped so multi-line column captions fit on one
                            // header line.
                            cell.SetCellValue(data[i].Columns[j].ColumnName.Replace("\r\n", "").Trim());

                            cell.CellStyle = hstyle;
                            hstyle.VerticalAlignment = VerticalAlignment.Center;
                            hstyle.SetFillForegroundColor(new XSSFColor(new byte[] { 255, 176, 176 }));
                            hstyle.FillPattern = FillPattern.SolidForeground;
                        }

                        int progress = 1;

                        // Two styles per sheet are shared by every data cell instead of one style
                        // object per cell.
                        XSSFCellStyle plainStyle = (XSSFCellStyle)wb.CreateCellStyle();
                        XSSFCellStyle greyStyle = (XSSFCellStyle)wb.CreateCellStyle();
                        greyStyle.SetFillForegroundColor(new XSSFColor(new byte[] { 218, 218, 218 }));
                        greyStyle.FillPattern = FillPattern.SolidForeground;
                        foreach (XSSFCellStyle style in new[] { plainStyle, greyStyle })
                        {
                            style.WrapText = true;
                            style.VerticalAlignment = VerticalAlignment.Center;
                        }

                        // data 삽입...
                        for (int j = 0; j < data[i].Rows.Count; j++)
                        {
                            row = sheet.CreateRow(rowCount++);
                            for (int h = 0; h < data[i].Rows[j].ItemArray.Length; h++)
                            {

                                XSSFCellStyle bstyle = plainStyle;
                                ICell valueCell = row.CreateCell(h, CellType.String);

                                if (rowsToColor != null)
                                {
                                    // Greying applies only when rowsToColor is passed: then a row
                                    // is grey if its first column is empty or its index is listed;
                                    // with null, rows with an empty first column stay plain.
                                    if (data[i].Rows[j][0].ToString() == string.Empty || rowsToColor.Contains(j))
                                    {
                                        bstyle = greyStyle;
                                    }
                                }

                                valueCell.CellStyle = bstyle;
                                // Every value is written as trimmed text, so numbers and dates
                                // become string cells and DBNull becomes an empty cell.
                                valueCell.SetCellValue(data[i].Rows[j][h].ToString().Trim());

                                ChangeProgress(progress, data[i]);
                                progress++;
                            }
                        }

                        for (int j = 0; j < data[i].Columns.Count; j++)
                        {
                            // Sized after all rows exist so the width fits the longest value; true
                            // makes merged cells count.
                            sheet.AutoSizeColumn(j, true);
                        }
                    }
                    //Write the stream data of workbook to the file
                    using (FileStream stream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite))
                    {
                        // The stream was opened with FileMode.Create, which replaces any existing
                        // file at filename.
                        wb.Write(stream);
                        wb.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Generating Excel File", Log4NetLogger.LogType.warn, ex);
            }
            finally
            {
                InvokeCompleted();
            }
        }

        public void CreateExcelAsync(Form sender, string filename, DataTable[] bodyTable)
        {
            // Sender is one field, so a second call on the same instance overwrites it before the
            // first export ends.
            Sender = sender;

            Thread thread = new Thread(() =>
            {
                // rowsToColor is left null, so no rows are greyed.
                CreateExcel(filename, bodyTable);
            });

            // A background thread does not keep the process alive, so closing the application can
            // cut an export off mid-write.
            thread.IsBackground = true;
            thread.Start();
        }

        public void CreateExcelAsync(Form sender, string filename, DataTable bodyTable)
        {
            Sender = sender;

            Thread thread = new Thread(() =>
            {
                CreateExcel(filename, new DataTable[] { bodyTable });
            });

            thread.IsBackground = true;
            thread.Start();
        }

        public void CreateExcelSaveDialog(string defualtName, DataTable[] data, int[] rowsToColor)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Excel File(*.xlsx)|*.xlsx";
            save.FileName = defualtName;

            // Runs on the calling thread; a cancelled dialog writes nothing and does not reach
            // InvokeCompleted.
            if (save.ShowDialog() == DialogResult.OK)
            {
                CreateExcel(save.FileName, data, rowsToColor);
            }
        }

        /// <summary>
        /// Loads the .xlsx at FilePath, writes table i into sheet i from row 1 down so the
        /// template's row 0 stays, saves back to FilePath, then moves the result to NewPath.
        /// Returns true on success and false on any exception, which is not logged.
        /// </summary>
        public bool ExportXLS(string FilePath, string NewPath, DataSet ds, bool HasHeader = true)
        {
            try
            {
                lock (LockObj)
                {
                    IWorkbook workbook;

                    // The read stream is closed before the same path is reopened for writing.
                    using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                    {
                        workbook = new XSSFWorkbook(fs);
                    }

                    for (int i = 0; i < ds.Tables.Count; i++)
                    {
                        int rowIdx = 1;
                        ISheet sheet;

                        // Tables beyond the template's sheet count get new sheets named after the
                        // table: a three-table DataSet on a two-sheet template adds one sheet.
                        if (i >= workbook.NumberOfSheets)
                        {
                            sheet = workbook.CreateSheet(ds.Tables[i].TableName);
                        }
                        else
                        {
                            sheet = workbook.GetSheetAt(i);
                        }

                        for (int rows = 0; rows < ds.Tables[i].Rows.Count; rows++)
                        {
                            // CreateRow replaces any row already at that index, so template rows
                            // from 1 down are overwritten.
                            IRow irow = sheet.CreateRow(rowIdx++);

                            for (int cols = 0; cols < ds.Tables[i].Columns.Count; cols++)
                            {
                                ICell icell = irow.CreateCell(cols, CellType.String);
                                icell.SetCellValue(ds.Tables[i].Rows[rows][cols].ToString());
                            }
                        }
                    }

                    using (FileStream stream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(stream);
                        workbook.Close();
                    }

                    if (File.Exists(FilePath))
                    {
                        // Copy with overwrite, then delete, so FilePath is consumed and NewPath
                        // holds the filled workbook.
                        File.Copy(FilePath, NewPath, true);
                        File.Delete(FilePath);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                InvokeCompleted();
            }
        }

        public DataTable[] ReadExcel(string filename)
        {
            DataSet ds = new DataSet();
            // .xls files use the Excel 8.0 property and every other extension uses Excel 12.0 Xml;
            // the quoted data source keeps paths with spaces intact.
            string strConn = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source='{0}';Extended Properties=\"{1}\";", filename,
                string.Equals(Path.GetExtension(filename), ".xls", StringComparison.OrdinalIgnoreCase) ? "Excel 8.0" : "Excel 12.0 Xml");
            OleDbConnection conn = new OleDbConnection();

            conn.ConnectionString = strConn;
            // The schema query opens and closes its own connection; conn is only opened by each
            // adapter's Fill.
            DataTable sheets = GetSchemaTable(strConn);

            foreach (DataRow dr in sheets.Rows)
            {
                // Column 2 of the OLE DB tables rowset is TABLE_NAME, the sheet or range name,
                // which also names the filled table.
                string query = "SELECT * FROM [" + dr.ItemArray[2] + "]";
                OleDbDataAdapter adapter = new OleDbDataAdapter(query, conn);
                adapter.Fill(ds, dr.ItemArray[2].ToString());
            }

            var res = new DataSet();
            //인식하지 못하는 데이터는 컬럼에 ''인용부호 문제로 Text타입으로 바꿔준다.
            foreach (DataTable dt in ds.Tables)
            {
                DataTable replacedDataWithQuot = dt.Clone();

                foreach (DataRow row in dt.Rows)
                {
                    // Rows whose first column is null or blank are dropped entirely.
                    if (!String.IsNullOrWhiteSpace(row.ItemArray[0]?.ToString()))
                    {
                        DataRow dataRows = replacedDataWithQuot.NewRow();

                        foreach (DataColumn cell in dt.Columns)
                        {
                            switch (Type.GetTypeCode(cell.DataType))
                            {
                                case TypeCode.Char:
                                case TypeCode.String:
                                    dataRows[cell.ColumnName] = row[cell.ColumnName].ToString().Replace("'", "\"");
                                    break;
                                case TypeCode.SByte:
                                case TypeCode.Byte:
                                case TypeCode.Int16:
                                case TypeCode.UInt16:
                                case TypeCode.Int32:
                                case TypeCode.UInt32:
                                case TypeCode.Int64:
                                case TypeCode.UInt64:
                                case TypeCode.Single:
                                case TypeCode.Double:
                                case TypeCode.Decimal:
                                    // Numeric columns map blank to 0 and parse the rest with
                                    // clsUtil.str2decimal.
                                    dataRows[cell.ColumnName] = String.IsNullOrWhiteSpace(row[cell.ColumnName].ToString()) ? 0m : clsUtil.str2decimal(row[cell.ColumnName].ToString());
                                    break;
                                default:
                                    dataRows[cell.ColumnName] = row[cell.ColumnName];
                                    break;
                            }
                        }
                        replacedDataWithQuot.Rows.Add(dataRows);
                    }
                }

                res.Tables.Add(replacedDataWithQuot.Copy());
            }

            // Ordered by table name, which is the sheet name, not by position in the workbook.
            return res.Tables.Cast<DataTable>().OrderBy(i => i.TableName).ToArray();
        }
        private static DataTable GetSchemaTable(string connectionString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                DataTable userTables = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                return userTables;
            }
        }

        private void ChangeProgress(int value, DataTable data)
        {
        }

        private void InvokeCompleted()
        {
        }
    }
}
