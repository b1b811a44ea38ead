/*
 * Static WinForms helpers for MDI child windows, grid layout, colour and number-text checks, SQL
 * text fragments, combo box binding, change tracking and file export or import. Grid exports start
 * at SaveGridToFiles, which asks for a path and maps the chosen filter to a format name. SaveGrid
 * then calls one of the NPOI Excel writers, the grid's own text saver or the iTextSharp PDF
 * writer. The Excel writers leave the first 13 sheet rows empty; ExcelHeader then reopens the
 * saved file and puts the store details from GetStoreData into a merged block at the top. PDF
 * exports start with the PdfHeader table and end with a printed-on line. For change tracking,
 * itemInfoFromControl takes a snapshot of control values first, and checkForItemContenChanged
 * later compares the controls against that snapshot.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using ZENMETOR.Util;
using iTextSharp.text;
using iTextSharp.text.html;
using iTextSharp.text.pdf;
using Models;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using POPs.UTIL;
using DorteRel.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Row = C1.Win.C1FlexGrid.Row;

namespace POPs.OPERATING
{
    /// <summary>
    /// Apart from the number-style mask and nested types, the class keeps no state of its own.
    /// Every method works only on the forms, grids, tables, controls or file paths passed to it, so
    /// calls can be made in any order except where a method says so.
    /// </summary>
    public static class MenuUtil
    {
        #region Forms
        /// <summary>
        /// Compares exact runtime types, so an open form of a subclass of formtype does not count.
        /// Only forms registered as MDI children of frm are searched; owned or free-standing forms
        /// are not.
        /// </summary>
        public static bool IsChildOpened(Type formtype, Form frm)
        {
            foreach (Form form in frm.MdiChildren)
            {
                if (form.GetType() == formtype)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Activates and maximizes the first MDI child of exactly this type and returns it. When
        /// none is open it returns null, so callers that go straight here must handle a null form.
        /// </summary>
        public static Form SetChildOnTop(Type formtype, Form frm)
        {
            foreach (Form form in frm.MdiChildren)
            {
                if (form.GetType() == formtype)
                {
                    form.Activate();
                    form.WindowState = FormWindowState.Maximized;
                    return form;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the child but does not show it, so the caller must call Show. If a child of this
        /// type is already open, that existing form is activated and returned instead, which means
        /// the returned form may already be visible.
        /// </summary>
        public static Form CreateMDIChild(Type formtype, Form frm)
        {
            if (IsChildOpened(formtype, frm) == false)
            {
                // Activator.CreateInstance needs a public parameterless constructor on formtype;
                // without one this throws, and nothing here catches the exception.
                Form newChildForm = (Form)Activator.CreateInstance(formtype);
                // WinForms only accepts an MdiParent that is an MDI container form, so frm must
                // have IsMdiContainer set or this assignment throws.
                newChildForm.MdiParent = frm;
                newChildForm.WindowState = FormWindowState.Maximized;
                return newChildForm;
            }
            else
            {
                return SetChildOnTop(formtype, frm);
            }
        }

        /// <summary>
        /// Same steps as CreateMDIChild, plus Show, so each form type gets at most one visible
        /// child under frm. A second call brings the existing one to the front.
        /// </summary>
        public static Form RunAsMDIChild(Type formtype, Form frm)
        {
            if (IsChildOpened(formtype, frm) == false)
            {
                Form newChildForm = (Form)Activator.CreateInstance(formtype);
                newChildForm.MdiParent = frm;
                newChildForm.WindowState = FormWindowState.Maximized;
                newChildForm.Show();
                return newChildForm;
            }
            else
            {
                return SetChildOnTop(formtype, frm);
            }
        }

        #endregion

        #region Grids
        /// <summary>
        /// The numeric values are message ids. GetFavMsg passes them as text to clsConfig.getmsg,
        /// so each value has to match an entry in that message store.
        /// </summary>
        public enum FavMessageCode : int
        {
            MSaveSuccess = 1000,
            MSaveFailed = 1001,
            TSaveConfirm = 1237,
            MSaveConfirm = 1236,
            MDBError = 1240,
            MEssItem = 1242,
            MInputDataTypeError = 1243,
            MInputDataError = 1244,
        }

        /// <summary>
        /// Extension method that makes the caption row taller and turns on wrapping, so long
        /// captions can break onto more lines. Any exception is swallowed, so a grid with no rows
        /// is simply left as it is.
        /// </summary>
        public static void WordWrapGridColumnHeader(this POSGrid grid, int defaultsize, decimal multiplier = 2)
        {
            try
            {
                // -1 means twice the default row height; any other value below -1 leaves the grid
                // unchanged.
                if (defaultsize < -1)
                    return;

                // Checked before the null test, so a zero or negative multiplier returns without
                // touching the grid, even when defaultsize is -1 and would not use it.
                if (multiplier <= 0) return;
                if (grid != null)
                {
                    // In the other branch the height is defaultsize × multiplier, passed through
                    // Convert.ToInt32. That rounds halves to the even number, so 15 × 1.5 = 22.5
                    // gives 22, while 20 × 2 gives 40.
                    if (defaultsize == -1)
                        grid.Rows[0].Height = grid.Rows.DefaultSize * 2;
                    else
                        grid.Rows[0].Height = Convert.ToInt32(defaultsize * multiplier);

                    // The Fixed style is shared by every fixed cell in the grid, so wrapping also
                    // applies to fixed columns and any other fixed rows, not just row 0.
                    grid.Styles["Fixed"].WordWrap = true;
                }
            }
            catch (Exception)
            {
                // Exceptions such as an empty Rows collection end here silently, and any height
                // already set stays in place.
                return;
            }
        }

        #endregion

        #region Color

        /// <summary>
        /// A null string throws inside the try and also gives white. For example "000000FF" with
        /// diableTransparentColor true gives opaque red. With false, the same string gives red with
        /// alpha 0, because the leading "00" is read as the alpha.
        /// </summary>
        public static Color ColorFromHex(string hexcolorcode, bool diableTransparentColor)
        {
            var resultColor = Color.White;
            try
            {
                // The code is read as an OLE colour (BGR byte order), not as RGB. Strings shorter
                // than 6 characters, or ones that fail to parse, give white.
                if (hexcolorcode.Length >= 6)
                {
                    // The whole string is parsed as one 32-bit base-16 number, so a string with
                    // more than 8 digits overflows, lands in the catch and gives white.
                    resultColor = System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(hexcolorcode, 16));
                    int alphaValue = 255;
                    if (!diableTransparentColor && hexcolorcode.Length >= 8)
                    {
                        // The alpha is the two hex digits that start 8 characters from the end of
                        // the string.
                        alphaValue = int.Parse(hexcolorcode.Substring(hexcolorcode.Length - 8, 2),
                                  System.Globalization.NumberStyles.HexNumber);
                    }
                    // FromArgb keeps the red, green and blue of the parsed colour and only swaps
                    // in the new alpha.
                    resultColor = Color.FromArgb(alphaValue, resultColor);
                }
            }
            catch (Exception)
            {
            }
            return resultColor;
        }

        /// <summary>
        /// The a argument goes into the colour, but the overload below replaces it with 255, so it
        /// has no effect on the result.
        /// </summary>
        public static string ColorTo32BitHexCode(byte a, byte r, byte g, byte b)
        {
            return ColorTo32BitHexCode(Color.FromArgb(a, r, g, b));
        }
        /// <summary>
        /// ToOle of a plain colour gives 0x00BBGGRR, and X8 pads it to 8 uppercase digits. For
        /// example red (255,0,0) gives "000000FF". ColorFromHex only reads that back as opaque when
        /// diableTransparentColor is true.
        /// </summary>
        public static string ColorTo32BitHexCode(Color color)
        {
            // The alpha is forced to 255 and the result is an 8-digit OLE (BGR) hex string, so the
            // alpha is not kept.
            var strColor = string.Format("{0:X8}", ColorTranslator.ToOle(Color.FromArgb(255, color)));
            return strColor;
        }
        #endregion
        #region strings and intgers

        /// <summary>
        /// Shared by the number tests in the advanced Excel writer and the PDF writer. It allows
        /// signs at either end, thousands separators and exponents, so text such as "1,234" or
        /// "1e3" counts as numeric there, although IsDecimal rejects both.
        /// </summary>
        private static NumberStyles _numberStyles = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                              NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
                              NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent;

        /// <summary>
        /// new version of function isnumeric . Proper implementation of isnumeric for decimal
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static bool IsNumeric(object expression)
        {
            if (expression == null)
            {
                return false;
            }
            // Works on the object's text form. DBNull.ToString() is empty and so gives false, and
            // a boxed number becomes text in the current culture, so a comma decimal separator
            // fails the dot-only pattern.
            return IsDecimal(expression.ToString());
        }

        /// <summary>
        /// new version of function isnumeric . Proper implementation of isnumeric for decimal
        /// </summary>
        /// <param name="strToCheck"></param>
        /// <returns></returns>
        public static bool IsNumeric(string strToCheck)
        {
            // Delegates to IsDecimal, so "12." passes, while ".5", "+3" and "1e3" do not.
            return IsDecimal(strToCheck);
        }

        /// <summary>
        /// Leading and trailing whitespace is trimmed away, and there is no range check, so a long
        /// digit string that would overflow int still returns true. "-42" passes; "+42" and "4 2"
        /// do not.
        /// </summary>
        public static bool IsInteger(string strToCheck)
        {
            if (strToCheck == null)
            {
                return false;
            }
            // Only optional minus and digits; signs like "+", spaces inside, and thousands
            // separators are rejected.
            return Regex.IsMatch(strToCheck.Trim(), @"^-?\d+$");
        }
        /// <summary>
        /// In .NET, \d also matches non-ASCII decimal digits, such as Arabic-Indic digits, so text
        /// typed that way passes here and in IsInteger. "-3.50" and "12." pass; "1,000" fails.
        /// </summary>
        public static bool IsDecimal(string strToCheck)
        {
            if (strToCheck == null)
            {
                return false;
            }
            // Accepts a trailing dot such as "12." but not a leading one such as ".5"; exponents
            // are not accepted either.
            return Regex.IsMatch(strToCheck.Trim(), @"^-?\d+([\.]{1}\d*)?$");
        }

        /// <summary>
        /// No trimming is done and no "0x" prefix is accepted, so "1A2b" passes while " 1A" and
        /// "0x1A" fail. Null and empty strings return false before the regex runs.
        /// </summary>
        public static bool IsHex(string strInput)
        {
            if (String.IsNullOrEmpty(strInput))
                return false;

            // In .NET, $ also matches just before a final newline, so "1A\n" passes.
            return Regex.IsMatch(strInput, @"^[a-fA-F0-9]+$");
        }

        /// <summary>
        /// Splits on commas and spaces and ORs a LIKE test for each word; empty input gives an
        /// empty string, which the caller has to handle.
        /// </summary>
        public static string MakeFilterString(string columnname, string text)
        {
            string[] textarr = new string[] { ",", " " };
            // Commas and spaces are both separators, and empty entries are dropped. A null text
            // throws here, because Split is called on it.
            string[] strarr = text.Split(textarr, StringSplitOptions.RemoveEmptyEntries);
            string tempStr = "";
            foreach (string s in strarr)
                tempStr += columnname + " LIKE '%" + clsUtil.dbescape(s.Trim()) + "%' OR ";

            // Removes the last " OR " left after the final word, so a single word gives a single
            // LIKE test with no trailing operator.
            if (tempStr.EndsWith("OR "))
                tempStr = tempStr.Substring(0, tempStr.Length - 3);
            return tempStr;
        }

        /// <summary>
        /// Gives the text "null" for null or DBNull, for use in SQL built as text.
        /// </summary>
        public static string ToDBString(object obj)
        {
            if (obj == null || obj == DBNull.Value)
                return "null";
            else
                return obj.ToString();
        }

        /// <summary>
        /// Falls back to defaultvalue's text when obj is null or DBNull, and gives "null" only when
        /// both are missing.
        /// </summary>
        public static string ToDBString(object obj, object defaultvalue)
        {
            if (obj == null || obj == DBNull.Value)
                if (defaultvalue == null || defaultvalue == DBNull.Value)
                    return "null";
                else
                    return defaultvalue.ToString();
            else
                return obj.ToString();
        }

        /// <summary>
        /// Backslash and "]" are escaped every time, but the name is only wrapped in brackets when
        /// it has a special character.
        /// </summary>
        public static string FixColumnName(string strToCheck)
        {
            if (strToCheck == null)
                return null;
            // The list covers spaces, operators, quote marks and brackets. For example "Unit
            // Price" becomes "[Unit Price]", while "PRICE" is returned as it is.
            string[] specialchars = new string[] {" ", "~", "(", ")", "#", "\\", "/", "=", ">", "<",
                "+", "-", "*", "%", "&", "|", "^", "'", @""""     , "[", "]" };
            string strResult = strToCheck;
            bool hasSpecialChars = false;
            foreach (string schr in specialchars)
            {
                if (strToCheck.IndexOf(schr) >= 0)
                {
                    hasSpecialChars = true;
                    break;
                }
            }
            // Backslashes are doubled before "]" is escaped, so the backslash added for "]" is not
            // doubled again. "a]b" becomes "[a\]b]".
            strResult = strResult.Replace("\\", "\\\\");
            strResult = strResult.Replace("]", @"\]");
            if (hasSpecialChars == true)
                strResult = "[" + strResult + "]";

            return strResult;
        }

        #endregion



        #region Grid Helper Routines

        /// <summary>
        /// Flattens a header grid and a detail grid into one table: each header row is followed by
        /// every detail row, shifted right by startJoiningAtPosition + 1 blank cells.
        /// </summary>
        internal static DataTable JoinTwoGrids(POSGrid grdHeader, POSGrid grdDetail, int startJoiningAtPosition, bool showProgressForm = false, bool grdHeaderHasFooter = true, bool grdDetailHasFooter = true)
        {
            // The result table has untyped string-named columns: each header caption in order,
            // with every detail caption inserted right after the header column at
            // startJoiningAtPosition.
            DataTable resultTable = new DataTable();

            // Both branches give Rows.Count - 1, so the footer flags do not change the count;
            // skipping the caption row with Take(Count - 1) reads every data row.
            var footerRowsCount1 = grdHeader.Rows.Count - 1;
            if (!grdHeaderHasFooter)
                footerRowsCount1 = grdHeader.Rows.Count - 1;
            var footerRowsCount2 = grdDetail.Rows.Count - 1;
            if (!grdDetailHasFooter)
                footerRowsCount2 = grdDetail.Rows.Count - 1;

            // The progress form is sized to the number of header data rows and advanced once per
            // header row further down.
            F_LOADING loadingForm = null;
            if (showProgressForm)
            {
                loadingForm = new F_LOADING(0, grdHeader.Rows
                   .OfType<Row>().Skip(1).Take(footerRowsCount1).Count()
                   );
                loadingForm.Show();
            }
            // colpos is the header column index. It is used both to make repeated captions unique
            // and to find where the detail columns go.
            var colpos = 0;
            foreach (Column column in grdHeader.Cols)
            {
                // A repeated caption gets its column position added to make the column name
                // unique.
                if (resultTable.Columns.OfType<DataColumn>().Any(m => m.ColumnName == column.Caption))
                {
                    // For example a second "Total" caption at position 4 is named "Total4". Detail
                    // captions are added without this check, and DataColumnCollection.Add throws
                    // DuplicateNameException when a name is already taken.
                    resultTable.Columns.Add(column.Caption + colpos);
                }
                else
                {
                    resultTable.Columns.Add(column.Caption);
                }
                // Detail columns are put in right after the header column at this position.
                if (colpos == startJoiningAtPosition)
                {
                    // Detail columns are only added when colpos reaches startJoiningAtPosition, so
                    // a position past the last header column adds none of them.
                    foreach (Column d in grdDetail.Cols)
                    {
                        resultTable.Columns.Add(d.Caption);
                    }
                }
                colpos++;
            }
            foreach (Row r in grdHeader.Rows.OfType<Row>().Skip(1).Take(footerRowsCount1))
            {
                // Each header row is selected in turn, which moves the grid's cursor along as rows
                // are read.
                grdHeader.Select(r.Index, 0);
                var headerJoingRowOccured = false;
                List<object> lst = new List<object>();
                // When startJoiningAtPosition is the last header column, no blanks are inserted.
                // The array is then shorter than the column list, and DataTable leaves the
                // trailing detail columns at their defaults.
                for (var a = 0; a < grdHeader.Cols.Count; a++)
                {
                    // Blank detail cells go in after the joining column, so header values line up
                    // with their own columns.
                    if (a > startJoiningAtPosition && !headerJoingRowOccured)
                    {
                        foreach (Column cl in grdDetail.Cols)
                        {
                            lst.Add("");
                        }
                        headerJoingRowOccured = true;
                    }
                    // Reads the cell by index, so hidden header columns are copied like visible
                    // ones.
                    lst.Add(r[a]);
                }
                resultTable.Rows.Add(lst.ToArray());
                var grd2footerRows = grdDetail.Rows.Count - 1;
                if (!grdDetailHasFooter)
                    grd2footerRows = grdDetail.Rows.Count - 1;
                // The detail grid is not filtered per header row; every header row is followed by
                // all detail rows. With 3 header rows and 5 detail rows the result has 3 + 15 = 18
                // rows.
                foreach (Row r2 in grdDetail.Rows.OfType<Row>().Skip(1).Take(grd2footerRows))
                {
                    lst.Clear();
                    // startJoiningAtPosition + 1 blanks cover header columns 0 through the join
                    // column, so the first detail value lands in the first detail column.
                    for (var i = 0; i <= startJoiningAtPosition; i++)
                    {
                        lst.Add("");
                    }
                    foreach (Column cl in grdDetail.Cols)
                    {
                        // Detail cells are read by column name rather than index, which gives the
                        // same order as the detail columns added to the table.
                        lst.Add(r2[cl.Name]);
                    }
                    resultTable.Rows.Add(lst.ToArray());
                }
                if (loadingForm != null)
                {
                    // Pre-increment raises CurrentValue first and then passes the new value to
                    // SetValue, so the last header row reports the full count.
                    loadingForm.SetValue(++loadingForm.CurrentValue);
                }
            }

            if (loadingForm != null)
            {
                loadingForm?.Close();
                loadingForm?.Dispose();

            }
            return resultTable;
        }

        /// <summary>
        /// Looks up the enum's number as a message id, so MSaveSuccess is looked up as "1000". If
        /// getmsg throws, an empty string is returned.
        /// </summary>
        public static string GetFavMsg(FavMessageCode msgCode)
        {
            string returnmsg = "";
            try
            {
                returnmsg = clsConfig.getmsg(((int)msgCode).ToString());
            }
            catch
            {
                return returnmsg;
            }
            return returnmsg;
        }

        /// <summary>
        /// A null grid, or one with only the caption row, is left alone. Columns and their settings
        /// are kept; only rows after row 0 are removed.
        /// </summary>
        public static void ClearGrid(POSGrid grid)
        {
            // Keeps row 0, the fixed caption row, and removes every data row.
            if (grid != null && grid.Rows.Count > 1)
                grid.Rows.RemoveRange(1, grid.Rows.Count - 1);
        }

        /// <summary>
        /// Shows an open-file dialog that starts at the folder of the path already in tbox and
        /// writes the chosen path back into tbox. Returns true only when a different file was
        /// picked; cancel, the same file or an exception all give false.
        /// </summary>
        public static bool SetFileName(TextBox tbox, string filter)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            String sCurFile = "";
            if (tbox.Text != null && tbox.Text.Trim().Length > 0)
                sCurFile = tbox.Text.Trim();

            try
            {
                if (sCurFile.Length > 0)
                {
                    // Directory.GetParent throws for a malformed path and returns null for a root
                    // such as "C:\". Either way, the following line ends in the catch, the message
                    // is shown and the dialog never opens.
                    System.IO.DirectoryInfo di = Directory.GetParent(sCurFile);
                    openFileDialog.InitialDirectory = di.FullName;
                    openFileDialog.FileName = sCurFile;
                }
                openFileDialog.Multiselect = false;
                if (filter != null) openFileDialog.Filter = filter;
                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    // tbox is updated before the comparison, so it holds the chosen path even when
                    // false is returned for picking the same file.
                    tbox.Text = openFileDialog.FileName;
                    // Picking the same file again counts as no change and returns false.
                    if (sCurFile == tbox.Text)
                        return false;
                    else return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Walks the control tree below parent and sets every grid found to show only a vertical
        /// scroll bar, so the horizontal bar is removed. A null parent does nothing.
        /// </summary>
        public static void InitFormGrids(Control parent)
        {
            if (parent != null)
            {
                foreach (Control frmControl in parent.Controls)
                {
                    if (frmControl is POSGrid)
                    {
                        POSGrid grid = frmControl as POSGrid;
                        grid.ScrollBars = ScrollBars.Vertical;
                    }
                    else if (frmControl.HasChildren)
                    {
                        // Only recurses into non-grid containers; a grid's own child controls are
                        // not visited.
                        MenuUtil.InitFormGrids(frmControl);
                    }
                }
            }
        }

        /// <summary>
        /// Extension wrapper that puts one grid into a SheetGrid. Unlike the array-of-grids
        /// overload, it defaults to the simple Excel writer unless useAdvancedExcelImplementation
        /// is passed as true.
        /// </summary>
        public static void SaveGridToFiles(
            this POSGrid grid,
            string filename,
            bool openFolderAfterSave,
            string ReportName,
            string From = null,
            string To = null,
            bool onlyVisibleFields = false,
            List<CellRange> listOfMergeCells = null,
            bool useAdvancedExcelImplementation = false,
            bool drawSheetsOnEachOther = false,
            bool wrapNewLines = false)
        {
            var sheet = new SheetGrid(grid, listOfMergeCells, onlyVisibleFields, true);
            SaveGridToFiles(new SheetGrid[] { sheet }, filename, openFolderAfterSave, ReportName, From, To, useAdvancedExcelImplementation, drawSheetsOnEachOther, wrapNewLines);
        }

        /// <summary>
        /// Each grid becomes its own sheet with all columns and no merges, and the advanced Excel
        /// writer is always used. With more than one grid, the dialog offers only Excel and PDF.
        /// </summary>
        public static void SaveGridToFiles(POSGrid[] grids, string filename, bool openFolderAfterSave, string ReportName, string From, string To)
        {
            SaveGridToFiles(grids.Select(m => new SheetGrid(m, null, false, true)).ToArray(), filename, openFolderAfterSave, ReportName, From, To, true, false, false);
        }

        /// <summary>
        /// Asks for a path, maps the chosen filter to a format name and calls SaveGrid, showing the
        /// please-wait display around the save. Any exception is logged with clsUtil.writeerrlog,
        /// the wait display is hidden and an error message is shown through clsUtil.MsgBox.
        /// </summary>
        public static void SaveGridToFiles(
            SheetGrid[] sheets,
            string filename,
            bool openFolderAfterSave,
            string ReportName,
            string From,
            string To,
            bool useAdvancedExcelImplementation = true,
            bool drawSheetsOnEachOther = false,
            bool wrapNewLines = false)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.CheckPathExists = true;
                // With several sheets only Excel and PDF are offered, because the comma and tab
                // formats in SaveGrid write only the first grid.
                if (sheets.Length > 1)
                {
                    sfd.Filter = "Excel File|*.xlsx|PDF Document|*.pdf";
                }
                else
                {
                    sfd.Filter = "Excel File|*.xlsx|Comma Seperated Text|*.csv|Tab Dellimited|*.txt|PDF Document|*.pdf";
                }
                sfd.DefaultExt = "*.txt";
                if (filename != null && filename.Trim().Length > 0)
                {
                    sfd.FileName = filename;
                }
                else
                {
                    // With no file name given, the first grid's control Name becomes the suggested
                    // file name.
                    sfd.FileName = sheets[0].Grid.Name;
                }
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The wait display is shown only after the user confirms the dialog, so
                    // cancelling never shows it.
                    PME_Common.ShowPleaseWait();
                    string FormatString = "EXCEL";
                    // FilterIndex is 1-based and the meaning of index 2 depends on the filter
                    // list: PDF for several sheets, CSV for one.
                    if (sfd.FilterIndex == 1)
                        FormatString = "EXCEL";
                    else if (sfd.FilterIndex == 2 && sheets.Length > 1)
                        FormatString = "PDF";
                    else if (sfd.FilterIndex == 2 && sheets.Length == 1)
                        FormatString = "TextComma";
                    else if (sfd.FilterIndex == 3)
                        FormatString = "TextTab";
                    else if (sfd.FilterIndex == 4)
                        FormatString = "PDF";

                    SaveGrid(sheets,
                        sfd.FileName,
                        FormatString,
                        ReportName,
                        From,
                        To,
                        useAdvancedExcelImplementation,
                        drawSheetsOnEachOther,
                        wrapNewLines);
                    PME_Common.HidePleaseWait();
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message, true);
                PME_Common.HidePleaseWait();
                clsUtil.MsgBox("2125", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the file with no dialog, choosing the writer by format name. A format string
        /// other than the four listed writes nothing and raises no error.
        /// </summary>
        public static void SaveGrid(SheetGrid[] sheets,
                            string filename,
                            string format,
                            string ReportName,
                            string From,
                            string To,
                            bool useAdvancedExcelImplementation = true,
                            bool drawSheetsOnEachOther = false,
                            bool wrapNewLines = false)
        {
            if (format == "EXCEL")
            {
                // The simple writer only receives the first sheet, so any further sheets are
                // dropped on that path.
                if (useAdvancedExcelImplementation)
                    SaveGridToExcel_Advanced(filename, sheets, drawSheetsOnEachOther, wrapNewLines);
                else
                    SaveGridToExcel(filename, sheets[0].Grid, sheets[0].PrintOnlyVisibleColumns);

                // The header width is the visible column count minus one, because it is the last
                // column index of the merge.
                int count = -1;
                if (sheets.Length == 1)
                {
                    // With all columns printed, count is the full column count. The merged header
                    // then reaches column index Cols.Count, one column past the last grid column.
                    // With several sheets count stays -1, which ExcelHeader turns into 13.
                    count = sheets[0].Grid.Cols.Count;
                    if (sheets[0].PrintOnlyVisibleColumns)
                        count = sheets[0].Grid.Cols.OfType<Column>().Count(m => m != null && m.Visible == true) - 1;
                }
                ExcelHeader(filename, ReportName, From, To, count);
                // The Excel branch hides the wait display itself. The PDF branch shows it and
                // leaves hiding to the caller, which SaveGridToFiles does after SaveGrid returns.
                PME_Common.HidePleaseWait();
            }
            else if (format == "TextComma")
            {
                // Writes only the first grid, fixed rows included, as UTF-16 text through the
                // grid's own SaveGrid; no store header is added to text files.
                sheets[0].Grid.SaveGrid(filename, FileFormatEnum.TextComma, FileFlags.IncludeFixedCells, Encoding.Unicode);
            }
            else if (format == "TextTab")
            {
                sheets[0].Grid.SaveGrid(filename, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells, Encoding.Unicode);
            }
            else if (format == "PDF")
            {
                PME_Common.ShowPleaseWait();
                SaveGridToPDF(sheets, filename, ReportName, From, To);
            }
        }

        /// <summary>
        /// Writes one grid to Sheet1 starting at row 13. Values are converted by the column
        /// DataType, and cell styles come through SetFont, cached by row back colour. Every
        /// exception is swallowed, so a failed write can leave a partial or empty file with no
        /// message.
        /// </summary>
        [Obsolete("SaveGridToExcel_Advanced is much better for handling styling & merging, but its not supporting all reports well. I hope you use that function and add your enhancements")]
        public static void SaveGridToExcel(string FileName, POSGrid grid, bool onlyVisibleFields = false)
        {
            try
            {
                // FileMode.Create truncates an existing file at once, so an earlier file at this
                // path is lost even if the workbook write fails later.
                using (FileStream file = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    var wb = new XSSFWorkbook();
                    var sh = wb.CreateSheet("Sheet1");

                    var format = wb.GetCreationHelper();
                    var headerFont = (XSSFFont)wb.CreateFont();
                    // Shared with every SetFont call in this export, so all cells with the same
                    // back colour get one style object.
                    var styles = new Dictionary<Color?, ICellStyle>();

                    for (int r = 0; r < grid.Rows.Count; r++)
                    {
                        // Rows start at 13 to leave space for the header merge made by
                        // ExcelHeader.
                        var row = sh.CreateRow(13 + r);  // first 13 lines for the report headers


                        CellStyle rowstyle = grid.Rows[r].Style;
                        var j = 0;
                        for (int c = 0; c < grid.Cols.Count; c++)
                        {
                            // j counts only written columns, so when hidden columns are skipped,
                            // the later columns close up to the left in the sheet.
                            if (!onlyVisibleFields || grid.Cols[c].Visible)
                            {
                                var cell = row.CreateCell(j);
                                // Only data rows are converted. Row 0 is the caption row and is
                                // written as plain text in the else branch.
                                if (r > 0)
                                {
                                    if (!string.IsNullOrEmpty(grid.Rows[r][c]?.ToString()))
                                    {
                                        if (grid.Cols[c].DataType == typeof(System.DateTime))
                                        {
                                            DateTime d = new DateTime();
                                            // TryParse only decides whether the text is a date;
                                            // the value written is the one clsUtil.str2datetime
                                            // returns, formatted with the column's Format.
                                            if (DateTime.TryParse(grid.Rows[r][c]?.ToString(), out d))
                                            {
                                                d = clsUtil.str2datetime(grid.Rows[r][c]?.ToString());
                                                // Dates before the year 2000 become an empty cell,
                                                // the same cut-off the advanced and PDF writers use.
                                                if (d.Year < 2000)
                                                {
                                                    cell.SetCellValue("");
                                                }
                                                else
                                                {
                                                    cell.SetCellValue(d.ToString(grid.Cols[c].Format));
                                                }
                                            }
                                            else
                                            {
                                                cell.SetCellValue(grid.Rows[r][c]?.ToString());
                                            }
                                        }
                                        else if (grid.Cols[c].DataType == typeof(double))
                                        {
                                            // Double and decimal columns both go through str2float
                                            // and the column's Format, so the cell receives
                                            // formatted text rather than a number Excel can sum.
                                            cell.SetCellValue(clsUtil.str2float(grid.Rows[r][c]?.ToString()).ToString(grid.Cols[c].Format));
                                        }
                                        else if (grid.Cols[c].DataType == typeof(decimal))
                                        {
                                            cell.SetCellValue(clsUtil.str2float(grid.Rows[r][c]?.ToString()).ToString(grid.Cols[c].Format));
                                        }
                                        else if (grid.Cols[c].DataType == typeof(int))
                                        {
                                            // Int columns are the only ones written as numbers:
                                            // the int from str2int32 goes in through NPOI's double
                                            // overload of SetCellValue.
                                            cell.SetCellValue(clsUtil.str2int32(grid.Rows[r][c]?.ToString()));
                                        }
                                        else
                                        {
                                            cell.SetCellValue(grid.Rows[r][c]?.ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    cell.SetCellValue(grid.Rows[r][c]?.ToString());
                                }
                                // Row colours and the column's display font and alignment decide
                                // the style. SetFont reuses a cached style when the back colour
                                // has been seen before.
                                if (rowstyle != null)
                                {
                                    SetFont(styles, cell, headerFont, grid.Cols[c].StyleDisplay.Font, wb, rowstyle.BackColor, rowstyle.ForeColor, grid.Cols[c].TextAlign);
                                }
                                else
                                {
                                    // Rows without a style all use Color.Empty as the cache key,
                                    // so they share one style.
                                    SetFont(styles, cell, headerFont, grid.Cols[c].StyleDisplay.Font, wb, Color.Empty, null, grid.Cols[c].TextAlign);
                                }
                                if (!string.IsNullOrEmpty(grid.Rows[r][c]?.ToString()))
                                {
                                    // Column width follows the text length of the last non-empty
                                    // cell, plus 7 characters, in 1/256 units.
                                    sh.SetColumnWidth(j, (grid.Rows[r][c].ToString().Length + 7) * 256);
                                }
                                j++;
                            }
                        } //for (int c = 0; c < grid.Cols.Count; c++)
                    } ///for (int r = 0; r < grid.Rows.Count; r++)
                    // The workbook is written into the open stream and closed; the using block
                    // then closes the file.
                    wb.Write(file); wb.Close();
                } //using (FileStream file = new FileStream(FileName, FileMode.Create, FileAccess.Write))
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Exports an ExportPage layout of small cell tables, either to Excel through
        /// ExportPageToExcel followed by ExcelHeader, or to PDF through the local ExportToPDF. When
        /// showSaveDialog is false, Excel is written straight to fileName or, when that is empty,
        /// to ReportName; a relative name resolves against the process's current directory.
        /// </summary>
        public static void SaveGridToFiles(ExportPage exportPage, bool showSaveDialog,
          string ReportName,
          string From,
          string To,
          string fileName = null)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();

                // A local function so it can read sfd.FileName after the dialog has closed; it is
                // only called when the PDF filter is chosen.
                void ExportToPDF()
                {
                    iTextSharp.text.Document document;
                    iTextSharp.text.Rectangle size;

                    // Every paper size ends up as A4; the A4 case and the default give the same
                    // size.
                    switch (exportPage.paperSize)
                    {
                        case Models.PageSize.A4:
                            size = iTextSharp.text.PageSize.A4;
                            break;
                        default:
                            size = iTextSharp.text.PageSize.A4;
                            break;
                    }
                    // Only Horizontal rotates the page to landscape; any other orientation keeps
                    // portrait.
                    switch (exportPage.orientation)
                    {
                        case Orientation.Horizontal:
                            size = size.Rotate();
                            break;
                    }

                    // Custom margins only apply to pages with more than 10 tables; smaller pages
                    // keep the default margins.
                    if (exportPage.TablesCount > 10)
                    {
                        document = new iTextSharp.text.Document(size,
                            (float)exportPage.MarginLeft,
                            (float)exportPage.MarginRight,
                            (float)exportPage.MarginTop,
                            (float)exportPage.MarginBottom);
                    }
                    else
                    {
                        document = new iTextSharp.text.Document(size);
                    }
                    // FileMode.Create replaces any existing PDF at the chosen path.
                    using (FileStream stream = new FileStream(sfd.FileName, FileMode.Create))
                    {
                        using (PdfWriter writer = PdfWriter.GetInstance(document, stream))
                        {
                            document.Open();
                            PdfPTable headertable = PdfHeader(ReportName, From, To);

                            // The header table is built inside PdfHeader, but its text direction
                            // is set here by the caller.
                            if (clsConfig.GeteEmployeeLang() == "ARA")
                                headertable.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                            // The Tahoma file path is fixed. IDENTITY_H with embedding lets the
                            // PDF hold Arabic and other Unicode text, and CreateFont throws if the
                            // file is missing, which lands in the outer catch.
                            string fotMap = @"c:\windows\fonts\tahoma.ttf";
                            BaseFont baseFont = BaseFont.CreateFont(fotMap, BaseFont.IDENTITY_H, true);
                            document.Add(headertable);
                            // Tables are grouped by their Row value in ascending order. Each group
                            // becomes one full-width, borderless outer table with one column per
                            // table in the group.
                            var rws = exportPage.Tables.Select(m => m.Row).OrderBy(m => m);
                            foreach (var row in rws.Distinct())
                            {
                                int columns = exportPage.Tables.Where(m => m.Row == row).Count();
                                PdfPTable table = new PdfPTable(columns);
                                table.WidthPercentage = 100;
                                table.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                                table.SpacingAfter = 15;
                                foreach (var te in exportPage.Tables.Where(m => m.Row == row))
                                {
                                    // Each inner table has ColumnsPerRow columns. Its cells fill
                                    // it left to right and wrap onto new rows, with ColSpan
                                    // widening a cell.
                                    PdfPTable tble = new PdfPTable(te.ColumnsPerRow);
                                    tble.WidthPercentage = te.WidthPercent;
                                    tble.HorizontalAlignment = Element.ALIGN_CENTER;
                                    switch (te.Alignment)
                                    {
                                        case System.Windows.Forms.HorizontalAlignment.Left:
                                            tble.HorizontalAlignment = Element.ALIGN_LEFT;
                                            break;
                                        case System.Windows.Forms.HorizontalAlignment.Right:
                                            tble.HorizontalAlignment = Element.ALIGN_RIGHT;
                                            break;
                                        case System.Windows.Forms.HorizontalAlignment.Center:
                                            tble.HorizontalAlignment = Element.ALIGN_CENTER;
                                            break;
                                    }
                                    // The run direction is set from the interface language for the
                                    // whole inner table, not from the text of each cell.
                                    if (clsConfig.GeteEmployeeLang() == "ARA")
                                        tble.RunDirection = PdfWriter.RUN_DIRECTION_RTL;

                                    foreach (PageCell th in te.Cells)
                                    {
                                        // The cell is centred unless its alignment is Left or
                                        // Right.
                                        int alignment = Element.ALIGN_CENTER;
                                        switch (th.Alignment)
                                        {
                                            case System.Windows.Forms.HorizontalAlignment.Left:
                                                alignment = Element.ALIGN_LEFT;
                                                break;
                                            case System.Windows.Forms.HorizontalAlignment.Right:
                                                alignment = Element.ALIGN_RIGHT;
                                                break;
                                            case System.Windows.Forms.HorizontalAlignment.Center:
                                                alignment = Element.ALIGN_CENTER;
                                                break;
                                        }
                                        // The default font is 9-point bold Tahoma. A PageCell font
                                        // replaces the size and style but never the family.
                                        iTextSharp.text.Font f = new iTextSharp.text.Font(baseFont);
                                        f.Size = 9f;
                                        f.SetStyle("bold");
                                        if (th.Font != null)
                                        {
                                            f.Size = th.Font.Size;
                                            // Only single flag values match a case. A combined
                                            // style such as Bold | Italic matches none of them, so
                                            // the text keeps the bold set above.
                                            switch (th.Font.Style)
                                            {
                                                case FontStyle.Regular:
                                                    f.SetStyle("regular");
                                                    break;
                                                case FontStyle.Bold:
                                                    f.SetStyle("bold");
                                                    break;
                                                case FontStyle.Italic:
                                                    f.SetStyle("italic");
                                                    break;
                                                case FontStyle.Underline:
                                                    f.SetStyle("underline");
                                                    break;
                                                case FontStyle.Strikeout:
                                                    f.SetStyle("strikeout");
                                                    break;
                                            }
                                        }
                                        // The font is passed in, so CreatePdfCell ignores
                                        // TextColor. The cell keeps its border and gets no
                                        // background colour.
                                        var passaddTitle1 = CreatePdfCell(th.Text, th.ColSpan, alignment, null, null, true, null, null, true, f);
                                        tble.AddCell(passaddTitle1);
                                    }

                                    // Adding a PdfPTable as a cell nests the whole inner table in
                                    // the outer table's next column.
                                    table.AddCell(tble);

                                }
                                document.Add(table);
                            }

                            // The printed-on line is drawn with ColumnText straight onto the page
                            // canvas, outside the normal flow, so it appears only on the page that
                            // is current at this point, the last one.
                            PdfContentByte cb = writer.DirectContent;
                            ColumnText ct = new ColumnText(cb);
                            cb.SetFontAndSize(baseFont, 12);
                            // For right-to-left text the column's left edge is LeftMargin − 36;
                            // with the default 36-point margins that is x = 0. Otherwise it starts
                            // at x = RightMargin. In both cases the band lies between y = 72 and
                            // the bottom margin.
                            if (clsConfig.GeteEmployeeLang() == "ARA")
                            {
                                ct.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                                // Set these as per your needs
                                ct.SetSimpleColumn(document.LeftMargin - 36f, 72, 288, document.BottomMargin);//72
                            }
                            else
                            {
                                // Set these as per your needs
                                ct.SetSimpleColumn(document.RightMargin, 72, 288, document.BottomMargin);//72
                            }
                            // The label comes from the 5299 message, and the time is DateTime.Now
                            // in the current culture's default format.
                            Chunk ch = new Chunk(clsConfig.getmsg("5299") + ": " + DateTime.Now.ToString(), new iTextSharp.text.Font(baseFont, 12));
                            // Add text as needed with chunks
                            ct.AddElement(ch);
                            ct.Go(); // Then call Go() which will cause the ct to simulate rendering,
                                     //calculate positions, and then add the content to the
                                     //canvas .

                            document.Close();
                            document.Dispose();
                        }
                    }
                }
                // The dialog settings are filled in before the branch, so the path without a
                // dialog still takes its file name from sfd.
                sfd.CheckPathExists = true;
                sfd.Filter = "Excel File|*.xlsx|PDF Document|*.pdf";
                sfd.DefaultExt = "*.xlsx";
                if (fileName != null && fileName.Trim().Length > 0)
                {
                    sfd.FileName = fileName;
                }
                else
                {
                    sfd.FileName = ReportName;
                }
                // With the dialog, FilterIndex 1 writes Excel and 2 writes PDF; cancelling writes
                // nothing and shows nothing.
                if (showSaveDialog)
                {
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        PME_Common.ShowPleaseWait();
                        if (sfd.FilterIndex == 1)
                        {
                            ExportPageToExcel(sfd.FileName, exportPage);
                            // Excel width is the widest row of tables, found by adding up
                            // ColumnsPerRow in each row group.
                            var tables = exportPage.Tables.GroupBy(t => t.Row).OrderBy(g => g.Key);
                            var columns = tables.Max(g => g.Sum(t => t.ColumnsPerRow));
                            ExcelHeader(sfd.FileName, ReportName, From, To, columns);
                        }
                        else if (sfd.FilterIndex == 2)
                        {
                            ExportToPDF();
                        }
                        PME_Common.HidePleaseWait();
                        PME_Common.ShowSaveSucessfulDialog();
                    }
                }
                else
                {
                    // Without a dialog there is no format choice, so Excel is always written and
                    // the header added.
                    PME_Common.ShowPleaseWait();
                    ExportPageToExcel(sfd.FileName, exportPage);
                    var tables = exportPage.Tables.GroupBy(t => t.Row).OrderBy(g => g.Key);
                    var columns = tables.Max(g => g.Sum(t => t.ColumnsPerRow));
                    ExcelHeader(sfd.FileName, ReportName, From, To, columns);
                    PME_Common.HidePleaseWait();
                    PME_Common.ShowSaveSucessfulDialog();
                }
            }
            catch (Exception ex)
            {

                // Errors here are not logged; the wait display is hidden and an error message is
                // shown through clsUtil.MsgBox.
                PME_Common.HidePleaseWait();
                clsUtil.MsgBox("2125", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wraps one grid and its optional merges as a single-sheet call to the array version.
        /// </summary>
        public static void SaveGridToExcel_Advanced(
          string FileName,
          POSGrid grid,
          bool onlyVisibleFields = false,
          List<CellRange> listOfMergeCells = null,
          bool drawSheetsUnderEachOther = false,
          bool wrapNewLines = false)
        {
            SaveGridToExcel_Advanced(FileName, new SheetGrid[] { new SheetGrid(grid, listOfMergeCells, onlyVisibleFields, true) }, drawSheetsUnderEachOther, wrapNewLines);
        }

        /// <summary>
        /// Writes each sheet with its grid styles, tree indentation, merges and hidden columns.
        /// Sheets go either on separate worksheets or, with drawSheetsUnderEachOther, stacked on
        /// one worksheet with a red title row before each grid. Errors are logged and reported
        /// through PME_Common.ShowDataProcessErrorDialog, and the file keeps whatever had been
        /// written.
        /// </summary>
        public static void SaveGridToExcel_Advanced(
            string FileName,
            SheetGrid[] sheets,
            bool drawSheetsUnderEachOther,
            bool wrapNewLines = false)
        {
            try
            {
                // Maps grid styles to workbook styles so each grid style name creates only one
                // workbook style per sheet; the map is cleared at the start of every sheet.
                Dictionary<CellStyle, XSSFCellStyle> styles = new Dictionary<CellStyle, XSSFCellStyle>();
                // Rows 0 to 12 are kept free for the store header that ExcelHeader writes into the
                // finished file afterwards.
                int headersAndMetaInfoNumberOfLines = 13;
                using (FileStream file = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    var wb = new XSSFWorkbook();
                    ISheet sh = null;
                    var sheetCounter = 0;
                    foreach (var sheet in sheets)
                    {
                        styles.Clear();
                        var grid = sheet.Grid;
                        // Grids that have only fixed rows are skipped without advancing
                        // sheetCounter. If the first grid is skipped in stacked mode, the next
                        // grid still opens a new worksheet.
                        if (grid.Rows.Count <= grid.Rows.Fixed)
                        {
                            continue;
                        }
                        // When sheets are stacked on one worksheet, each following grid starts one
                        // row below the last one, leaving a blank separator row, instead of
                        // opening a new sheet.
                        if (drawSheetsUnderEachOther && sheetCounter > 0)
                        {
                            headersAndMetaInfoNumberOfLines += 1;
                        }
                        else
                        {
                            // Unnamed grids get "Sheet0", "Sheet1" and so on by their position
                            // among written grids. If two grids share the same SheetName, NPOI's
                            // CreateSheet throws and the export ends in the catch.
                            sh = wb.CreateSheet(string.IsNullOrEmpty(grid.SheetName) ? "Sheet" + sheetCounter : grid.SheetName);
                            headersAndMetaInfoNumberOfLines = 13; // if we are drawing multiple sheets in each page , We should consider total lines
                        }

                        if (drawSheetsUnderEachOther)
                        {
                            // The title row holds the grid's SheetName in bold red in column 0;
                            // the grid's own rows then start on the next line.
                            var sheetNameRow = sh.CreateRow(headersAndMetaInfoNumberOfLines);
                            var labelCell = sheetNameRow.CreateCell(0);
                            var cellStyle = (XSSFCellStyle)wb.CreateCellStyle();
                            XSSFFont fontStyle = (XSSFFont)wb.CreateFont();

                            fontStyle.SetColor(new XSSFColor(new byte[] { Color.Red.R, Color.Red.G, Color.Red.B }));
                            fontStyle.IsBold = true;
                            cellStyle.SetFont(fontStyle);
                            labelCell.CellStyle = cellStyle;

                            labelCell.SetCellValue(grid.SheetName);
                            headersAndMetaInfoNumberOfLines += 1;
                        }


                        // Merge ranges from the grid are grid-relative; this base row shifts them
                        // onto the sheet.
                        var headerRowsCount = headersAndMetaInfoNumberOfLines;
                        for (int r = 0; r < grid.Rows.Count; r++)
                        {
                            var row = sh.CreateRow(headersAndMetaInfoNumberOfLines);  // first 13 lines for the report headers
                            // The row style, if any, is the fallback when the cell has no style of
                            // its own.
                            CellStyle rowstyle = grid.Rows[r].Style;

                            // With wrapping on, no fixed height is set, so Excel can make rows
                            // with line breaks taller.
                            if (!wrapNewLines)
                            {
                                // The row height is MinSize times 12; for example, a MinSize of 20
                                // gives 240 twips, which is 12 points.
                                row.Height = (short)(grid.Rows.MinSize * 12);
                            }

                            string spacesStr = string.Empty;
                            // Tree rows get three spaces per node level, added only to column 0
                            // text. A level-2 node gets six spaces.
                            if (grid.Rows[r].IsNode && grid.Rows[r].Node.Level > 0)
                            {
                                spacesStr = spacesStr + new string(Enumerable.Repeat(' ', grid.Rows[r].Node.Level * 3).ToArray());
                            }

                            // j and c advance together here, so j always equals c and hidden
                            // columns keep their place.
                            var j = 0;
                            for (int c = 0; c < grid.Cols.Count; c++)
                            {
                                ICell cell = row.CreateCell(j);
                                var gridCellStyle = grid.GetCellStyle(r, c) ?? rowstyle;
                                // Rows in the fixed area with no style take the grid's Fixed
                                // style, so the caption rows keep their look.
                                if (gridCellStyle == null && grid.Rows.Fixed - 1 >= r)
                                {
                                    ///Fixed Row
                                    gridCellStyle = grid.Styles[CellStyleEnum.Fixed];
                                }

                                // With wrapping on, cells with no style take the Normal style, so
                                // they get a styled workbook cell that WrapText can be set on.
                                if (gridCellStyle == null && wrapNewLines)
                                {
                                    gridCellStyle = grid.Styles[CellStyleEnum.Normal];
                                }

                                // When UseGridStyling is off, grid colours and fonts are not
                                // copied, and cells that have a grid style keep the workbook
                                // default.
                                if (gridCellStyle != null && sheet.UseGridStyling)
                                {
                                    // Styles are matched by name, so two grid styles with the same
                                    // name share the first workbook style made for them.
                                    var preCreatedStyle = styles.FirstOrDefault(x => x.Key?.Name == gridCellStyle.Name).Value;
                                    if (preCreatedStyle == null)
                                    {
                                        // The new style is stored under the grid style object,
                                        // while the lookup above matches by name, so later styles
                                        // with the same name reuse it.
                                        styles[gridCellStyle] = SetCellApperance(wb, cell, gridCellStyle);
                                    }
                                    else
                                    {
                                        cell.CellStyle = preCreatedStyle;
                                    }
                                }
                                else if (gridCellStyle == null)
                                {
                                    // Column alignment is only applied to cells that have no grid
                                    // style at all; styled cells take their alignment from
                                    // SetCellApperance.
                                    switch (grid.Cols[c].TextAlign)
                                    {
                                        case TextAlignEnum.LeftTop:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Top;
                                            break;
                                        case TextAlignEnum.LeftCenter:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                            break;
                                        case TextAlignEnum.LeftBottom:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Bottom;
                                            break;
                                        case TextAlignEnum.CenterTop:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Top;
                                            break;
                                        case TextAlignEnum.CenterCenter:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                            break;
                                        case TextAlignEnum.CenterBottom:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Bottom;
                                            break;
                                        case TextAlignEnum.RightTop:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Top;
                                            break;
                                        case TextAlignEnum.RightCenter:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                            break;
                                        case TextAlignEnum.RightBottom:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Bottom;
                                            break;
                                        case TextAlignEnum.GeneralTop:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Top;
                                            break;
                                        case TextAlignEnum.GeneralCenter:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                                            break;
                                        case TextAlignEnum.GeneralBottom:
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                                            cell.CellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Bottom;
                                            break;
                                    }
                                }
                                // Only cells whose text contains a line break are set to wrap, and
                                // those cells are also centred both ways.
                                if (wrapNewLines)
                                {
                                    if (((grid.Rows[r][c])?.ToString().Contains("\n") ?? false)
                                        || ((grid.Rows[r][c])?.ToString().Contains(Environment.NewLine) ?? false))
                                    {
                                        if ((cell?.CellStyle) != null)
                                        {
                                            cell.CellStyle.WrapText = true;
                                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Center;
                                        }
                                    }
                                }

                                // Row 0 is the grid caption row and is written verbatim; only data
                                // rows are parsed and formatted.
                                if (r > 0)

                                {
                                    if (!string.IsNullOrEmpty(grid.Rows[r][c]?.ToString()))
                                    {
                                        // Date columns are tried as dates first. Any other text
                                        // that float accepts with the shared style mask is written
                                        // as formatted text using the column Format, so most
                                        // numbers stop at that first numeric test. The numeric
                                        // branches add no tree indent.
                                        if (grid.Cols[c].DataType == typeof(System.DateTime))
                                        {
                                            DateTime d = new DateTime();
                                            if (DateTime.TryParse(grid.Rows[r][c]?.ToString(), out d))
                                            {
                                                d = clsUtil.str2datetime((c == 0 ? spacesStr : string.Empty) + grid.Rows[r][c]?.ToString());
                                                // Dates before the year 2000 are written as empty
                                                // cells, so default and minimum dates do not show up
                                                // in the export.
                                                if (d.Year < 2000)
                                                {
                                                    cell.SetCellValue("");
                                                }
                                                else
                                                {
                                                    cell.SetCellValue(
                                                     c == 0
                                                     ? spacesStr + d.ToString(grid.Cols[c].Format)
                                                     : d.ToString(grid.Cols[c].Format));
                                                }
                                            }
                                            else
                                            {
                                                cell.SetCellValue((c == 0 ? spacesStr : string.Empty) + grid.Rows[r][c]?.ToString());
                                            }
                                        }
                                        else if (float.TryParse(grid.Rows[r][c]?.ToString(), _numberStyles, CultureInfo.InvariantCulture, out float x1))
                                        {
                                            cell.SetCellValue(clsUtil.str2float(grid.Rows[r][c]?.ToString()).ToString(grid.Cols[c].Format));
                                        }
                                        else if (double.TryParse(grid.Rows[r][c]?.ToString(), _numberStyles, CultureInfo.InvariantCulture, out double x2))
                                        {
                                            cell.SetCellValue(clsUtil.str2float(grid.Rows[r][c]?.ToString()).ToString(grid.Cols[c].Format));
                                        }
                                        else if (decimal.TryParse(grid.Rows[r][c]?.ToString(), _numberStyles, CultureInfo.InvariantCulture, out decimal x3))
                                        {
                                            cell.SetCellValue(clsUtil.str2decimal(grid.Rows[r][c]?.ToString()).ToString(grid.Cols[c].Format));
                                        }
                                        else if (int.TryParse(grid.Rows[r][c]?.ToString(), _numberStyles, CultureInfo.InvariantCulture, out int x4))
                                        {
                                            cell.SetCellValue(clsUtil.str2int32(grid.Rows[r][c]?.ToString()).ToString(grid.Cols[c].Format));
                                        }
                                        else
                                        {
                                            cell.SetCellValue((c == 0 ? spacesStr : string.Empty) + grid.Rows[r][c]?.ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    cell.SetCellValue(grid.Rows[r][c]?.ToString());
                                }
                                if (sheet.PrintOnlyVisibleColumns && !grid.Cols[c].Visible)
                                {

                                    // Hidden columns are still written and then hidden in Excel,
                                    // so column indexes stay the same as the grid's.
                                    sh.SetColumnHidden(c, true);
                                }
                                j++;
                            } //for (int c = 0; c < grid.Cols.Count; c++)
                            // The sheet row counter advances once for every grid row, caption row
                            // included, so the next stacked grid continues below this one.
                            headersAndMetaInfoNumberOfLines++;
                        } ///for (int r = 0; r < grid.Rows.Count; r++)
                          ///
                        if (sheet.ListOfMergedCells != null)
                        {
                            foreach (CellRange c in sheet.ListOfMergedCells)
                            {
                                // Grid merge rows are shifted by the base row, so a merge over
                                // grid rows 1–2 with a base of 13 covers sheet rows 14–15. Columns
                                // are used as they are.
                                NPOI.SS.Util.CellRangeAddress xc = new NPOI.SS.Util.CellRangeAddress(c.r1 + headerRowsCount, c.r2 + headerRowsCount, c.c1, c.c2);
                                sh.AddMergedRegion(xc);
                            }
                        }

                        // Every column is autosized with merged cells taken into account; on a
                        // stacked sheet this runs again after each grid.
                        for (int k = 0; k < grid.Cols.Count; k++)
                        {
                            sh.AutoSizeColumn(k, true);
                        }

                        sheetCounter++;
                    } ////foreach (SheetGrid sheet in sheets)
                    wb.Write(file); wb.Close();
                } //using (FileStream file = new FileStream(FileName, FileMode.Create, FileAccess.Write))
            }
            catch (Exception ex)
            {
                // Joining a single string returns it unchanged, so the full exception text with
                // its stack trace is logged.
                clsUtil.writeerrlog(string.Join(Environment.NewLine, ex.ToString()), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Builds a new workbook style from a grid CellStyle: a solid back colour fill, thin
        /// borders in the border colour when a border is set, bold, underline and italic from the
        /// grid font, the size plus 2, the fore colour and the alignment. It then assigns the style
        /// to the cell and returns it for caching. The font family is not copied, so Excel shows
        /// its default family.
        /// </summary>
        private static XSSFCellStyle SetCellApperance(
            XSSFWorkbook wb,
            ICell cell,
            CellStyle gridStyle)
        {
            // Excel fonts come out 2 points larger than the grid font; for example, a 9-point grid
            // font becomes 11 points.
            short size_increment = 2;
            XSSFFont font = (XSSFFont)wb.CreateFont();
            XSSFCellStyle style = (XSSFCellStyle)wb.CreateCellStyle();
            // Only the RGB bytes are passed, so alpha is dropped. Color.Transparent, whose RGB is
            // 255,255,255, fills white.
            style.SetFillForegroundColor(new XSSFColor(new byte[] { gridStyle.BackColor.R, gridStyle.BackColor.G, gridStyle.BackColor.B }));
            style.FillPattern = FillPattern.SolidForeground;

            // Any non-null Border object gives all four thin sides; the grid border's own style
            // and width are not read.
            if (gridStyle.Border != null)
            {
                style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;

                var col = new XSSFColor(new byte[] { gridStyle.Border.Color.R, gridStyle.Border.Color.G, gridStyle.Border.Color.B });
                style.SetLeftBorderColor(col);
                style.SetRightBorderColor(col);
                style.SetTopBorderColor(col);
                style.SetBottomBorderColor(col);
            }
            if (gridStyle.Font.Bold)
            {
                font.Boldweight = (short)(FontBoldWeight.Bold);
            }
            if (gridStyle.Font.Underline)
            {
                font.Underline = FontUnderlineType.Single;
            }
            if (gridStyle.Font.Italic)
            {
                font.IsItalic = gridStyle.Font.Italic;
            }
            // The cast drops fractions: an 8.25-point grid font gives 8.25 + 2 = 10.25, stored as
            // 10 points.
            font.FontHeightInPoints = (short)(gridStyle.Font.Size + size_increment);
            font.SetColor(new XSSFColor(new byte[] { gridStyle.ForeColor.R, gridStyle.ForeColor.G, gridStyle.ForeColor.B }));
            style.SetFont(font);

            // An alignment value outside these cases leaves the new style at its default
            // alignment.
            switch (gridStyle.TextAlign)
            {
                case TextAlignEnum.LeftTop:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                    style.VerticalAlignment = VerticalAlignment.Top;
                    break;
                case TextAlignEnum.LeftCenter:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                    style.VerticalAlignment = VerticalAlignment.Center;
                    break;
                case TextAlignEnum.LeftBottom:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                    style.VerticalAlignment = VerticalAlignment.Bottom;
                    break;
                case TextAlignEnum.CenterTop:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    style.VerticalAlignment = VerticalAlignment.Top;
                    break;
                case TextAlignEnum.CenterCenter:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    style.VerticalAlignment = VerticalAlignment.Center;
                    break;
                case TextAlignEnum.CenterBottom:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    style.VerticalAlignment = VerticalAlignment.Bottom;
                    break;
                case TextAlignEnum.RightTop:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                    style.VerticalAlignment = VerticalAlignment.Top;
                    break;
                case TextAlignEnum.RightCenter:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                    style.VerticalAlignment = VerticalAlignment.Center;
                    break;
                case TextAlignEnum.RightBottom:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                    style.VerticalAlignment = VerticalAlignment.Bottom;
                    break;
                case TextAlignEnum.GeneralTop:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                    style.VerticalAlignment = VerticalAlignment.Top;
                    break;
                case TextAlignEnum.GeneralCenter:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                    style.VerticalAlignment = VerticalAlignment.Center;
                    break;
                case TextAlignEnum.GeneralBottom:
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                    style.VerticalAlignment = VerticalAlignment.Bottom;
                    break;
            }

            cell.CellStyle = style;
            return style;
        }

        /// <summary>
        /// Styles cells for the simple writers, keeping one cached style per back colour. hFont is
        /// the single font the caller created, and it is changed in place whenever a new colour is
        /// first seen.
        /// </summary>
        private static void SetFont(Dictionary<Color?, ICellStyle> styles, ICell cell, XSSFFont hFont, System.Drawing.Font font, XSSFWorkbook wb, Color backColor, Color? foreColor, TextAlignEnum? textAlign)
        {
            // Styles are cached per background colour, so all cells with the same back colour
            // share the first font and alignment set up for it.
            if (!styles.ContainsKey(backColor))
            {
                // Bold and underline are only ever switched on here, never back off.
                if (font.Bold)
                {
                    hFont.Boldweight = (short)FontBoldWeight.Bold;
                }
                if (font.Underline)
                {
                    hFont.Underline = FontUnderlineType.Single;
                }
                hFont.IsItalic = font.Italic;
                // Cast to short first, so an 8.25-point font becomes 8 points.
                hFont.FontHeightInPoints = (double)((short)font.Size);
                if (foreColor.HasValue)
                {
                    hFont.SetColor(new XSSFColor(new byte[] { foreColor.Value.R, foreColor.Value.G, foreColor.Value.B }));
                }
                else
                {
                    hFont.Color = XSSFFont.DEFAULT_FONT_COLOR;
                }

                // A real back colour gets a new filled style; Color.Empty keeps the cell's current
                // style and caches that instead.
                if (backColor != Color.Empty)
                {
                    XSSFCellStyle style2 = (XSSFCellStyle)wb.CreateCellStyle();
                    style2.BorderBottom = NPOI.SS.UserModel.BorderStyle.None;
                    style2.SetFillForegroundColor(new XSSFColor(new byte[] { backColor.R, backColor.G, backColor.B }));
                    style2.FillPattern = FillPattern.SolidForeground;
                    // Any cell with a background colour gets bold 10-point text, whatever the
                    // column font says.
                    hFont.Boldweight = (short)700;
                    // 700 is the bold weight, and 10 points overrides the size set from the column
                    // font above.
                    hFont.FontHeightInPoints = 10;
                    style2.SetFont(hFont);
                    styles.Add(backColor, style2);
                    cell.CellStyle = style2;
                }
                else
                {
                    // With no back colour, the cell's existing style is cached and reused for
                    // later cells.
                    styles.Add(backColor, cell.CellStyle);
                    cell.CellStyle = cell.CellStyle;
                }
                if (textAlign != null && textAlign.HasValue)
                {
                    switch (textAlign.Value)
                    {
                        case TextAlignEnum.LeftTop:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Top;
                            break;
                        case TextAlignEnum.LeftCenter:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Center;
                            break;
                        case TextAlignEnum.LeftBottom:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Bottom;
                            break;
                        case TextAlignEnum.CenterTop:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Top;
                            break;
                        case TextAlignEnum.CenterCenter:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Center;
                            break;
                        case TextAlignEnum.CenterBottom:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Bottom;
                            break;
                        case TextAlignEnum.RightTop:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Top;
                            break;
                        case TextAlignEnum.RightCenter:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Center;
                            break;
                        case TextAlignEnum.RightBottom:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Bottom;
                            break;
                        case TextAlignEnum.GeneralTop:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Top;
                            break;
                        case TextAlignEnum.GeneralCenter:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Center;
                            break;
                        case TextAlignEnum.GeneralBottom:
                            cell.CellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.General;
                            cell.CellStyle.VerticalAlignment = VerticalAlignment.Bottom;
                            break;
                    }
                }
            }
            else
            {
                // A colour seen before reuses the cached style, including the alignment set for
                // the first cell with that colour.
                cell.CellStyle = styles[backColor];
            }
        }

        /// <summary>
        /// Reopens a finished workbook, writes the store and report header into cell A1 of every
        /// sheet, merges rows 0–10 across columns 0 to ColumnsCount, and writes the file back. If
        /// the store query returns no row or the file cannot be read as a workbook, the error is
        /// only logged and the file is left unchanged.
        /// </summary>
        public static void ExcelHeader(string FilePath, string ReportName, string DateFrom, string DateTo, int ColumnsCount)
        {
            try
            {
                // Store data is read once and reused for every sheet; Rows[0] below throws when
                // the query returned no row.
                DataTable storedata = GetStoreData();
                XSSFWorkbook wb;
                // The file is reopened from disk, so it must already hold a valid workbook written
                // by one of the writers.
                using (var fs = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.Read))
                {
                    fs.Position = 0;
                    // Loading reads the whole workbook into memory, so the stream can be closed
                    // before the file is opened again for writing.
                    wb = new XSSFWorkbook(fs);
                    fs.Close();
                }

                for (int i = 0; i < wb.NumberOfSheets; i++)
                {
                    // The header is written into row 0 of every sheet in the workbook.
                    ISheet sheet = wb.GetSheetAt(i);
                    // Every writer starts its data at row 13 or later, so row 0 is empty when it
                    // is created here.
                    IRow row = sheet.CreateRow(0);

                    XSSFFont hFont = (XSSFFont)wb.CreateFont();
                    XSSFCellStyle rowstyle = (XSSFCellStyle)wb.CreateCellStyle();

                    // All header lines go into this single cell, joined by line breaks; WrapText
                    // lets Excel show them on separate lines.
                    ICell cell = row.CreateCell(0, CellType.String);
                    rowstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    rowstyle.VerticalAlignment = VerticalAlignment.Center;
                    rowstyle.BorderDiagonal = BorderDiagonal.None;
                    rowstyle.WrapText = true;


                    StringBuilder sb1 = new StringBuilder();
                    sb1.AppendLine(storedata.Rows[0]["StoreName"].ToString());

                    // Address1 gets a trailing comma, Postal and State are joined with ", ", City
                    // and Country with ". ", and any line that comes out blank is left out. For
                    // example City "X" and Country "Y" give "X. Y".
                    string ss = storedata.Rows[0]["Address1"].ToString() != "" ? storedata.Rows[0]["Address1"].ToString() + "," : "";
                    if (!string.IsNullOrWhiteSpace(ss))
                        sb1.AppendLine(ss);
                    ss = storedata.Rows[0]["Postal"].ToString() != "" ? storedata.Rows[0]["Postal"].ToString() : "";
                    ss += storedata.Rows[0]["State"].ToString() != "" ? ", " + storedata.Rows[0]["State"].ToString() : "";
                    if (!string.IsNullOrWhiteSpace(ss))
                        sb1.AppendLine(ss);
                    ss = storedata.Rows[0]["City"].ToString() != "" ? storedata.Rows[0]["City"].ToString() : "";
                    ss += storedata.Rows[0]["Country"].ToString() != "" ? ". " + storedata.Rows[0]["Country"].ToString() : "";
                    if (!string.IsNullOrWhiteSpace(ss))
                        sb1.AppendLine(ss);



                    // The VAT line is always added, even when the tax number is empty.
                    sb1.AppendLine(clsConfig.getmsg("6158") + ": " + storedata.Rows[0]["VatNumber"].ToString());
                    if (!string.IsNullOrWhiteSpace(ReportName))
                        sb1.AppendLine(ReportName);
                    // The period line needs both dates and is only written for ENG or ARA; other
                    // languages get no period line.
                    if (!string.IsNullOrEmpty(DateFrom) && !string.IsNullOrEmpty(DateTo))
                    {
                        if (clsConfig.GeteEmployeeLang() == "ENG")
                        {
                            sb1.AppendLine("Period From " + DateFrom + " To " + DateTo);
                        }
                        else if (clsConfig.GeteEmployeeLang() == "ARA")
                        {
                            sb1.AppendLine("الفترة من " + DateFrom + " إلى " + DateTo);
                        }
                    }

                    // BranchId comes from the OUTER APPLY in GetStoreData. When that row is
                    // missing the value is DBNull, whose text is empty, so the line is left out.
                    if (!string.IsNullOrWhiteSpace(storedata.Rows[0]["BranchId"]?.ToString()))
                        sb1.AppendLine(clsConfig.getmsg("7660") + ": " + storedata.Rows[0]["BranchId"].ToString());
                    cell.SetCellValue(sb1.ToString());
                    hFont.Boldweight = 700;
                    rowstyle.SetFont(hFont);
                    // A negative column count falls back to 13, so the merged header spans columns
                    // 0 to 13; callers pass -1 when several sheets share one workbook.
                    ColumnsCount = ColumnsCount < 0 ? 13 : ColumnsCount;
                    // Rows 0 to 10 are merged into one header block, which is why every writer
                    // starts grid data at row 13 or later.
                    CellRangeAddress cr = new CellRangeAddress(0, 10, 0, ColumnsCount);
                    sheet.AddMergedRegion(cr);
                    cell.CellStyle = rowstyle;
                }

                // The same path is opened again with write access and the updated workbook is
                // written over it.
                using (var fs = new FileStream(FilePath, FileMode.Open, FileAccess.Write))
                {
                    wb.Write(fs);
                    wb.Close();
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Adding Header to Excel Report", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Wraps one grid and its optional merges as a single-sheet call to the array version.
        /// </summary>
        public static void SaveGridToPDF(POSGrid grid,
            string fileName,
            string reportName,
            string from,
            string to,
            bool onlyVisibleFields = false,
            List<CellRange> listOfMergeCells = null)
        {
            SaveGridToPDF(new SheetGrid[] { new SheetGrid(grid, listOfMergeCells, onlyVisibleFields, true) }, fileName, reportName, from, to);
        }

        /// <summary>
        /// Writes the store header, then each sheet as one PdfPTable with cell colours, tree
        /// indent, right-to-left handling for Arabic and merged cells, and ends with the printed-on
        /// line. Nothing is caught here, so font or file errors reach the caller.
        /// </summary>
        public static void SaveGridToPDF(SheetGrid[] sheets, string fileName, string reportName, string from, string to)
        {
            // A grid with more than 10 visible columns switches the page to landscape A2 with
            // narrow margins, so the columns stay readable.
            var visibleColumns = sheets.Max(sheet => sheet.Grid.Cols.OfType<Column>().Count(x => x != null && x.Visible));
            iTextSharp.text.Document document;
            if (visibleColumns > 10)
            {
                // Landscape A2 with 10-point side margins and 20-point top and bottom margins.
                document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2.Rotate(), 10, 10, 20, 20);
            }
            else
            {
                document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            }
            // Records the grid-coordinate rectangle each added cell covers, so positions inside a
            // merge are skipped later; it is cleared for every sheet.
            Dictionary<PdfPCell, System.Drawing.Rectangle> mergedCellRegions = new Dictionary<PdfPCell, System.Drawing.Rectangle>();
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                using (PdfWriter writer = PdfWriter.GetInstance(document, stream))
                {
                    document.Open();
                    string fotMap = @"c:\windows\fonts\tahoma.ttf";
                    BaseFont baseFont = BaseFont.CreateFont(fotMap, BaseFont.IDENTITY_H, true);
                    string printerDate = "";
                    clsConfig.getformat("101", ref printerDate);
                    PdfContentByte cb = writer.DirectContent;
                    // The run direction of the header table is set here by the caller, as in the
                    // ExportPage PDF.
                    var headerTable = PdfHeader(reportName, from, to);
                    if (clsConfig.GeteEmployeeLang() == "ARA")
                        headerTable.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                    document.Add(headerTable);
                    foreach (var sheet in sheets)
                    {
                        mergedCellRegions.Clear();
                        var grid = sheet.Grid;
                        // Sheets with only fixed rows produce no table and no title.
                        if (grid.Rows.Count <= grid.Rows.Fixed)
                        {
                            continue;
                        }
                        // The column count is the number of visible columns when only visible
                        // columns are printed, so it equals the number of cells each unmerged grid
                        // row adds.
                        PdfPTable table = new PdfPTable(sheet.PrintOnlyVisibleColumns ? grid.Cols.OfType<Column>().Count(x => x != null && x.Visible) : grid.Cols.Count);
                        table.WidthPercentage = 100;
                        var langid = clsConfig.GeteEmployeeLang();
                        if (langid == "ARA")
                            table.RunDirection = PdfWriter.RUN_DIRECTION_RTL;

                        // The red 12-point title phrase is added just before the table, and only
                        // when more than one sheet is exported.
                        if (sheets.Length > 1 && sheet.Grid.SheetName != null)
                        {
                            Phrase sheetTitle = new Phrase(sheet.Grid.SheetName, new iTextSharp.text.Font(baseFont, 12) { Color = iTextSharp.text.BaseColor.Red });
                            document.Add(sheetTitle);
                        }

                        for (int r = 0; r < grid.Rows.Count; r++)
                        {
                            var row = grid.Rows[r];
                            CellStyle rowstyle = grid.Rows[r].Style;

                            string spaces = string.Empty;
                            if (grid.Rows[r].IsNode && grid.Rows[r].Node.Level > 0)
                            {
                                spaces += new string(Enumerable.Repeat(' ', grid.Rows[r].Node.Level * 3).ToArray());
                            }

                            for (int c = 0; c < grid.Cols.Count; c++)
                            {
                                // When only visible columns are printed, hidden columns are left
                                // out of the PDF entirely, unlike the advanced Excel writer, which
                                // writes them and then hides them.
                                if (sheet.PrintOnlyVisibleColumns && !grid.Cols[c].Visible)
                                    continue;
                                // Cells covered by an earlier merged cell are skipped, because the
                                // merged PdfPCell already takes up their space.
                                if (mergedCellRegions.Values.Any(x => x.Contains(new System.Drawing.Point(c, r))))
                                {
                                    continue;
                                }
                                PdfPCell cell = new PdfPCell();
                                // Arabic shaping options that iText uses when the cell runs right
                                // to left.
                                cell.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
                                iTextSharp.text.Font f = new iTextSharp.text.Font(baseFont);
                                if (langid == "ARA")
                                    cell.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                                if (!string.IsNullOrEmpty(grid.Rows[r][c]?.ToString()))
                                {
                                    // Text containing Arabic script is laid out right to left even
                                    // when the interface language is not Arabic.
                                    if (Regex.IsMatch(grid.Rows[r][c]?.ToString(), @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                                        cell.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                                }
                                // NoWrap false lets long text wrap inside the cell instead of
                                // overflowing.
                                cell.NoWrap = false;
                                var gridCellStyle = grid.GetCellStyle(r, c) ?? rowstyle;
                                if (gridCellStyle == null && grid.Rows.Fixed - 1 >= r)
                                {
                                    ///Fixed Row
                                    gridCellStyle = grid.Styles[CellStyleEnum.Fixed];
                                }
                                if (gridCellStyle != null)
                                {
                                    // Text and back colours come from the cell's grid style. The
                                    // back colour is turned into a six-digit hex string that
                                    // WebColors reads back, so alpha is dropped.
                                    f.SetColor(gridCellStyle.ForeColor.R, gridCellStyle.ForeColor.G, gridCellStyle.ForeColor.B);
                                    var backgroundcolor = $"{gridCellStyle.BackColor.R:X2}{gridCellStyle.BackColor.G:X2}{gridCellStyle.BackColor.B:X2}";
                                    iTextSharp.text.BaseColor backgroundTextColor = WebColors.GetRgbColor(backgroundcolor);
                                    cell.BackgroundColor = backgroundTextColor;
                                }
                                Phrase p;
                                // Row 0 text goes in as it is. Date and number formatting only
                                // applies from row 1, the same rule the Excel writers follow.
                                if (r > 0)
                                {
                                    if (!string.IsNullOrEmpty(grid.Rows[r][c]?.ToString()))
                                    {
                                        if (grid.Cols[c].DataType == typeof(System.DateTime))
                                        {
                                            DateTime d = new DateTime();
                                            if (DateTime.TryParse(grid.Rows[r][c]?.ToString(), out d))
                                            {
                                                d = clsUtil.str2datetime(grid.Rows[r][c]?.ToString());
                                                if (d.Year < 2000)
                                                {
                                                    p = new Phrase("", f);
                                                }
                                                else
                                                {
                                                    p = new Phrase((c == 0 ? spaces : string.Empty) + d.ToString(grid.Cols[c].Format), f);
                                                }
                                            }
                                            else
                                            {
                                                p = new Phrase((c == 0 ? spaces : string.Empty) + grid.Rows[r][c]?.ToString(), f);
                                            }
                                        }
                                        else if (float.TryParse(grid.Rows[r][c]?.ToString(), _numberStyles, CultureInfo.InvariantCulture, out float x1))
                                        {
                                            var x = clsUtil.str2float(grid.Rows[r][c]?.ToString());
                                            p = new Phrase(x.ToString(grid.Cols[c].Format), f);
                                        }
                                        else if (double.TryParse(grid.Rows[r][c]?.ToString(), _numberStyles, CultureInfo.InvariantCulture, out double x2))
                                        {
                                            var x = clsUtil.str2float(grid.Rows[r][c]?.ToString());
                                            p = new Phrase(x.ToString(grid.Cols[c].Format), f);
                                        }
                                        else if (decimal.TryParse(grid.Rows[r][c]?.ToString(), _numberStyles, CultureInfo.InvariantCulture, out decimal x3))
                                        {
                                            var x = clsUtil.str2decimal(grid.Rows[r][c]?.ToString());
                                            p = new Phrase(x.ToString(grid.Cols[c].Format), f);
                                        }
                                        else if (int.TryParse(grid.Rows[r][c]?.ToString(), _numberStyles, CultureInfo.InvariantCulture, out int x4))
                                        {
                                            var x = clsUtil.str2int32(grid.Rows[r][c]?.ToString());
                                            p = new Phrase(x.ToString(grid.Cols[c].Format), f);
                                        }
                                        else
                                        {
                                            p = new Phrase((c == 0 ? spaces : string.Empty) + grid.Rows[r][c]?.ToString(), f);
                                        }
                                    }
                                    else
                                    {
                                        p = new Phrase("", f);
                                    }
                                }
                                else
                                {
                                    p = new Phrase(grid.Rows[r][c]?.ToString(), f);
                                }
                                // An empty data cell still gets an empty phrase, so every column
                                // position is filled and the row stays complete.
                                cell.Phrase = p;
                                int? newC = null;
                                int colsTobeHidden = 0;
                                // A merge is only placed at its top-left cell (r1, c1); that cell
                                // receives the row and column spans.
                                if (sheet.ListOfMergedCells != null && sheet.ListOfMergedCells.Any(e => e.r1 == r && e.c1 == c))
                                {
                                    CellRange th = sheet.ListOfMergedCells.FirstOrDefault(e => e.r1 == r && e.c1 == c);
                                    // Hidden columns inside a merge do not exist in the PDF table,
                                    // so they are taken off the colspan; for example, a merge over
                                    // columns 2 to 5 with one hidden column gives a colspan of 3.
                                    colsTobeHidden = grid.Cols.OfType<Column>().Skip(th.c1).Take(th.c2 - th.c1 + 1).Count(x => !x.Visible);
                                    cell.Rowspan = th.r2 - th.r1 + 1;
                                    cell.Colspan = (th.c2 - th.c1 + 1) - colsTobeHidden;
                                    newC = th.RightCol;
                                }
                                // A cell spanning several columns is centred horizontally, and a
                                // cell spanning several rows is centred vertically.
                                if (cell.Colspan > 1)
                                {
                                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                                }
                                if (cell.Rowspan > 1)
                                {
                                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                }
                                table.AddCell(cell);
                                // Every added cell is recorded, not only merged ones; a plain cell
                                // covers just its own position, which the loop has already passed.
                                if (!mergedCellRegions.ContainsKey(cell))
                                {
                                    // The covered rectangle uses the full column width, hidden
                                    // columns included, so the skip test above matches grid column
                                    // indexes.
                                    mergedCellRegions.Add(cell, new System.Drawing.Rectangle(c, r, cell.Colspan + colsTobeHidden, cell.Rowspan));
                                }
                                if (newC.HasValue)
                                {
                                    // Jumps to the merge's right column; the loop increment then
                                    // moves on to the first column after the merge.
                                    c = newC.Value;
                                }
                            } //for (int c = 0; c < grid.Cols.Count; c++)
                        } ///for (int r = 0; r < grid.Rows.Count; r++)
                        document.Add(table);
                        // Two line breaks separate stacked sheets when titles are shown.
                        if (sheets.Length > 1 && sheet.Grid.SheetName != null)
                        {
                            document.Add(new Phrase("\r\n\r\n"));
                        }
                    } ////foreach (SheetGrid sheet in sheets)

                    // Same printed-on footer as the ExportPage PDF, drawn only on the last page.
                    ColumnText ct = new ColumnText(cb);
                    cb.SetFontAndSize(baseFont, 12);
                    if (clsConfig.GeteEmployeeLang() == "ARA")
                    {
                        ct.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                        // Set these as per your needs
                        ct.SetSimpleColumn(document.LeftMargin - 36f, 72, 288, document.BottomMargin);//72
                    }
                    else
                    {
                        // Set these as per your needs
                        ct.SetSimpleColumn(document.RightMargin, 72, 288, document.BottomMargin);//72
                    }
                    Chunk ch = new Chunk(clsConfig.getmsg("5299") + ": " + DateTime.Now.ToString(), new iTextSharp.text.Font(baseFont, 12));
                    // Add text as needed with chunks
                    ct.AddElement(ch);
                    ct.Go(); // Then call Go() which will cause the ct to simulate rendering,
                             //calculate positions, and then add the content to the
                             //canvas .
                    document.Close();
                    document.Dispose();
                } //   using (PdfWriter writer = PdfWriter.GetInstance(document, stream))
            } //using (FileStream stream = new FileStream(fileName, FileMode.Create))
        }

        /// <summary>
        /// Builds an 8-column table in which every line spans all 8 columns, giving a full-width
        /// header block.
        /// </summary>
        public static iTextSharp.text.pdf.PdfPTable PdfHeader(string ReportName = null, string DateFrom = null, string DateTo = null)
        {
            // All header lines read Rows[0] of the store data, so the table can only be built when
            // the store row exists.
            DataTable storedata = GetStoreData();
            // Every cell spans all 8 columns, so each cell fills a whole row and forms one
            // full-width header line; the 8 only has to match the Colspan values.
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(8);
            table.WidthPercentage = 100;
            table.HorizontalAlignment = Element.ALIGN_CENTER;
            string fotMap = @"c:\windows\fonts\tahoma.ttf";
            BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(fotMap, BaseFont.IDENTITY_H, true);
            iTextSharp.text.Phrase p;

            // Each header line uses the same recipe: no border, white bold 12-point Tahoma, hex
            // background 00b0f0, centred, and right to left when the text contains Arabic script.
            PdfPCell cellin = new PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = 8;
            cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            iTextSharp.text.Font f = new iTextSharp.text.Font(baseFont);
            f.Size = 12f;
            f.Color = iTextSharp.text.BaseColor.White;
            f.SetStyle("bold");

            if (!string.IsNullOrEmpty(storedata.Rows[0]["StoreName"].ToString()))
                if (Regex.IsMatch(storedata.Rows[0]["StoreName"].ToString(), @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                    cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            p = new iTextSharp.text.Phrase(storedata.Rows[0]["StoreName"].ToString(), f);
            cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
            // HorizontalAlignment 1 is Element.ALIGN_CENTER.
            cellin.HorizontalAlignment = 1;
            cellin.Phrase = p;
            table.AddCell(cellin);

            cellin = new iTextSharp.text.pdf.PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = 8;
            cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            f = new iTextSharp.text.Font(baseFont);
            f.Size = 12f;
            f.Color = iTextSharp.text.BaseColor.White;
            f.SetStyle("bold");
            // Unlike ExcelHeader, empty address parts still add a blank header line here, because
            // the cell is added whatever its text.
            string add = storedata.Rows[0]["Address1"].ToString() != "" ? storedata.Rows[0]["Address1"].ToString() + "," : "";
            if (!string.IsNullOrEmpty(add))
                if (Regex.IsMatch(add, @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                    cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            p = new iTextSharp.text.Phrase(add, f);
            cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
            cellin.HorizontalAlignment = 1;
            cellin.Phrase = p;
            table.AddCell(cellin);

            cellin = new iTextSharp.text.pdf.PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = 8;
            cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            f = new iTextSharp.text.Font(baseFont);
            f.Size = 12f;
            f.Color = iTextSharp.text.BaseColor.White;
            f.SetStyle("bold");
            add = storedata.Rows[0]["Postal"].ToString() != "" ? storedata.Rows[0]["Postal"].ToString() : "";
            add += storedata.Rows[0]["State"].ToString() != "" ? ", " + storedata.Rows[0]["State"].ToString() : "";
            if (!string.IsNullOrEmpty(add))
                if (Regex.IsMatch(add, @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                    cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            p = new iTextSharp.text.Phrase(add, f);
            cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
            cellin.HorizontalAlignment = 1;
            cellin.Phrase = p;
            table.AddCell(cellin);

            cellin = new iTextSharp.text.pdf.PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = 8;
            cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            f = new iTextSharp.text.Font(baseFont);
            f.Size = 12f;
            f.Color = iTextSharp.text.BaseColor.White;
            f.SetStyle("bold");
            add = storedata.Rows[0]["City"].ToString() != "" ? storedata.Rows[0]["City"].ToString() : "";
            add += storedata.Rows[0]["Country"].ToString() != "" ? ". " + storedata.Rows[0]["Country"].ToString() : "";
            if (!string.IsNullOrEmpty(add))
                if (Regex.IsMatch(add, @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                    cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            p = new iTextSharp.text.Phrase(add, f);
            cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
            cellin.HorizontalAlignment = 1;
            cellin.Phrase = p;
            table.AddCell(cellin);

            cellin = new iTextSharp.text.pdf.PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = 8;
            cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            f = new iTextSharp.text.Font(baseFont);
            f.Size = 12f;
            f.Color = iTextSharp.text.BaseColor.White;
            f.SetStyle("bold");
            // The PDF header also has a business phone line, which the Excel header does not show.
            if (!string.IsNullOrEmpty(storedata.Rows[0]["BusinessPhone"].ToString()))
                if (Regex.IsMatch(storedata.Rows[0]["BusinessPhone"].ToString(), @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                    cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            p = new iTextSharp.text.Phrase(storedata.Rows[0]["BusinessPhone"].ToString(), f);
            cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
            cellin.HorizontalAlignment = 1;
            cellin.Phrase = p;
            table.AddCell(cellin);

            cellin = new iTextSharp.text.pdf.PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = 8;
            cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            f = new iTextSharp.text.Font(baseFont);
            f.Size = 12f;
            f.Color = iTextSharp.text.BaseColor.White;
            f.SetStyle("bold");

            // Replaces the cell created just above without adding it, so the table gets no row
            // between the phone and VAT lines.
            cellin = new iTextSharp.text.pdf.PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = 8;
            cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            f = new iTextSharp.text.Font(baseFont);
            f.Size = 12f;
            f.Color = iTextSharp.text.BaseColor.White;
            f.SetStyle("bold");
            // The run direction of the tax number line is judged from its label text alone.
            if (!string.IsNullOrEmpty(clsConfig.getmsg("6158")))
                if (Regex.IsMatch(clsConfig.getmsg("6158"), @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                    cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            p = new iTextSharp.text.Phrase(clsConfig.getmsg("6158") + ": " + storedata.Rows[0]["VatNumber"].ToString(), f);
            cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
            cellin.HorizontalAlignment = 1;
            cellin.Phrase = p;
            table.AddCell(cellin);
            // The branch line is added only when a BranchId value exists, the same rule
            // ExcelHeader uses.
            if (!string.IsNullOrWhiteSpace(storedata.Rows[0]["BranchId"]?.ToString()))
            {
                cellin = new iTextSharp.text.pdf.PdfPCell();
                cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
                cellin.Colspan = 8;
                cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
                f = new iTextSharp.text.Font(baseFont);
                f.Size = 12f;
                f.Color = iTextSharp.text.BaseColor.White;
                f.SetStyle("bold");

                if (!string.IsNullOrEmpty(clsConfig.getmsg("6158")))
                    if (Regex.IsMatch(clsConfig.getmsg("6158"), @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                        cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                p = new iTextSharp.text.Phrase(clsConfig.getmsg("7660") + ": " + storedata.Rows[0]["BranchId"]?.ToString(), f);
                cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
                cellin.HorizontalAlignment = 1;
                cellin.Phrase = p;
                table.AddCell(cellin);
            }

            cellin = new iTextSharp.text.pdf.PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = 8;
            cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            f = new iTextSharp.text.Font(baseFont);
            f.Size = 12f;
            f.Color = iTextSharp.text.BaseColor.White;
            f.SetStyle("bold");

            // The report name line is only added when ReportName is non-empty; otherwise the cell
            // prepared here is dropped.
            if (!string.IsNullOrEmpty(ReportName))
                if (Regex.IsMatch(ReportName, @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                    cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            if (!string.IsNullOrEmpty(ReportName))
            {
                p = new iTextSharp.text.Phrase(ReportName, f);
                cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
                cellin.HorizontalAlignment = 1;
                cellin.Phrase = p;
                table.AddCell(cellin);
            }

            // A date range line is only shown when both ends are present and the language is
            // English or Arabic; for any other language, an empty line is added.
            if (!string.IsNullOrWhiteSpace(DateFrom) && !string.IsNullOrWhiteSpace(DateTo))
            {
                cellin = new iTextSharp.text.pdf.PdfPCell();
                // The period line uses AR_LIG shaping, not the composed option the other lines
                // use.
                cellin.ArabicOptions = ColumnText.AR_LIG;
                cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
                cellin.Colspan = 8;
                f = new iTextSharp.text.Font(baseFont);
                f.Size = 12f;
                f.Color = iTextSharp.text.BaseColor.White;
                f.SetStyle("bold");
                // For languages other than ENG and ARA, DateRange stays empty and a blank coloured
                // line is added.
                string DateRange = "";
                if (clsConfig.GeteEmployeeLang() == "ENG")
                {
                    DateRange = "Period From " + DateFrom + " To " + DateTo;
                }
                else if (clsConfig.GeteEmployeeLang() == "ARA")
                {
                    DateRange = "الفترة من " + DateFrom + " إلى " + DateTo;
                }
                if (!string.IsNullOrEmpty(DateRange))
                    if (Regex.IsMatch(DateRange, @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                        cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                p = new iTextSharp.text.Phrase(DateRange, f);
                cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("00b0f0");
                cellin.HorizontalAlignment = 1;
                cellin.Phrase = p;
                table.AddCell(cellin);
            }

            // Leaves 20 points of space after the header before the next element the caller adds.
            table.SpacingAfter = 20;
            return table;
        }

        /// <summary>
        /// Asks for a PDF path, loads every EMPLOYEE_PAYCLOSE row for the exact period and writes
        /// one A4 page per row. Each page has a title, the payment date, a period line, a
        /// four-column table of rates and EMPLOYEE_PAYCUST pay items, a totals table, and the
        /// employee code and name. Any error only hides the wait display; nothing is logged or
        /// shown.
        /// </summary>
        public static void GenerateSalarySlips(string From, string To, string filename)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.CheckPathExists = true;
                sfd.Filter = "PDF Document|*.pdf";
                sfd.DefaultExt = "*.txt";
                if (filename != null && filename.Trim().Length > 0)
                {
                    sfd.FileName = filename;
                }
                else
                {
                    // With no file name given, the 6434 message text and both dates as yyyyMMdd
                    // make up the suggested name.
                    sfd.FileName = clsConfig.getmsg("6434") + "_" + clsUtil.str2datetime(From).ToString("yyyyMMdd") +
                      "_" + clsUtil.str2datetime(To).ToString("yyyyMMdd");
                }
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Only one filter is offered, so FilterIndex is always 1 after OK.
                    if (sfd.FilterIndex == 1)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("SELECT *,CONVERT(DATETIME,PAYDATE) PaymentDate,CONVERT(DATETIME,SHDATE) FromDate,CONVERT(DATETIME,EHDATE) ToDate,dbo.F_GETEMPNAME(EMPLOYEE_CODE) EmpName,B.[NAME] SalType FROM EMPLOYEE_PAYCLOSE EC");
                        // Pay types are matched by joining BAS_D on BASH_CODE followed by
                        // BASD_CODE as text, compared with PAYTYPE.
                        sb.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=PAYTYPE");
                        // The period is matched on exact yyyyMMdd strings for SHDATE and EHDATE.
                        sb.AppendLine("WHERE SHDATE='" + clsUtil.str2datetime(From).ToString("yyyyMMdd") + "' AND EHDATE='"
                          + clsUtil.str2datetime(To).ToString("yyyyMMdd") + "'");
                        DataTable dtpayclose = new DataTable();
                        clsDBProcess.DBSelect(sb.ToString(), dtpayclose, true, true);
                        // The wait display is shown only after the period query has run.
                        PME_Common.ShowPleaseWait();
                        iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                        using (FileStream stream = new FileStream(sfd.FileName, FileMode.Create))
                        {
                            using (PdfWriter writer = PdfWriter.GetInstance(document, stream))
                            {
                                document.Open();
                                for (int i = 0; i < dtpayclose.Rows.Count; i++)
                                {
                                    float tableHeight = 0;
                                    // Each pay record starts a new A4 page, so one file holds
                                    // every employee's slip in query order.
                                    document.SetPageSize(iTextSharp.text.PageSize.A4);
                                    document.NewPage();
                                    PdfPTable table1 = new PdfPTable(1);
                                    table1.WidthPercentage = 100;
                                    table1.HorizontalAlignment = Element.ALIGN_CENTER;
                                    table1.AddCell(CreatePdfCell(clsConfig.getmsg("6434"), 1, Element.ALIGN_CENTER,
                                      BaseColor.White, "00b0f0", false));
                                    document.Add(table1);
                                    document.Add(new Paragraph(" "));
                                    table1 = new PdfPTable(1);
                                    table1.WidthPercentage = 100;
                                    table1.HorizontalAlignment = Element.ALIGN_CENTER;
                                    table1.AddCell(CreatePdfCell(clsConfig.getmsg("5042") + ":    " +
                                      clsUtil.str2datetime(dtpayclose.Rows[i]["PaymentDate"]?.ToString()).ToShortDateString(), 1, Element.ALIGN_LEFT, null, null, false));
                                    document.Add(table1);
                                    tableHeight += table1.TotalHeight;
                                    document.Add(new Paragraph(" "));
                                    table1 = new PdfPTable(1);
                                    table1.WidthPercentage = 100;
                                    table1.HorizontalAlignment = Element.ALIGN_CENTER;
                                    string month = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat
                                      .GetMonthName(clsUtil.str2datetime(dtpayclose.Rows[i]["FromDate"]?.ToString()).Month);
                                    string year = clsUtil.str2datetime(dtpayclose.Rows[i]["FromDate"]?.ToString()).Year.ToString();
                                    // The 6436 message is used as a composite format with three
                                    // arguments: month/year, start date and end date. A
                                    // placeholder beyond {2} makes Format throw.
                                    string header = string.Format(clsConfig.getmsg("6436"), month + "/" + year,
                                      clsUtil.str2datetime(dtpayclose.Rows[i]["FromDate"]?.ToString()).ToShortDateString(),
                                      clsUtil.str2datetime(dtpayclose.Rows[i]["ToDate"]?.ToString()).ToShortDateString());

                                    table1.AddCell(CreatePdfCell(header, 1, Element.ALIGN_CENTER, null, null, false));
                                    document.Add(table1);
                                    tableHeight += table1.TotalHeight;
                                    document.Add(new Paragraph(" "));
                                    StringBuilder sb1 = new StringBuilder();
                                    // Key values from the pay record go into the SQL as literals
                                    // with single quotes doubled.
                                    sb1.AppendLine("SELECT * FROM EMPLOYEE_PAYCUST WHERE EMPLOYEE_CODE='" + dtpayclose.Rows[i]["EMPLOYEE_CODE"].ToString().Replace("'", "''") + "' ");
                                    sb1.AppendLine("AND HDATE='" + dtpayclose.Rows[i]["HDATE"]?.ToString().Replace("'", "''") + "' AND HNO='" + dtpayclose.Rows[i]["HNO"].ToString().Replace("'", "''") + "'");
                                    sb1.AppendLine("ORDER BY CalType DESC");
                                    DataTable dtpaycust = new DataTable();
                                    clsDBProcess.DBSelect(sb1.ToString(), dtpaycust, true, true);
                                    document.Add(new Paragraph(" "));
                                    // Four columns hold caption and value pairs, two pairs per
                                    // table row; captions have a blue background and white text.
                                    PdfPTable table = new PdfPTable(4);
                                    table.WidthPercentage = 100;
                                    table.AddCell(CreatePdfCell(clsConfig.getmsg("1231"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    table.AddCell(CreatePdfCell(dtpayclose.Rows[i]["NAME"]?.ToString(), 1, Element.ALIGN_CENTER, null, null, true));
                                    table.AddCell(CreatePdfCell(clsConfig.getmsg("1232"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    table.AddCell(CreatePdfCell(clsUtil.str2float(dtpayclose.Rows[i]["PAYRATE"]?.ToString()).ToString(PME_Common.PriceFormat), 1,
                                      Element.ALIGN_CENTER, null, null, true));
                                    table.AddCell(CreatePdfCell(clsConfig.getmsg("5156"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    table.AddCell(CreatePdfCell(dtpayclose.Rows[i]["OT_TYPE"]?.ToString(), 1, Element.ALIGN_CENTER, null, null, true));
                                    table.AddCell(CreatePdfCell(clsConfig.getmsg("2008"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    table.AddCell(CreatePdfCell(clsUtil.str2float(dtpayclose.Rows[i]["OT_PAYRATE"]?.ToString()).ToString(PME_Common.PriceFormat), 1,
                                      Element.ALIGN_CENTER, null, null, true));
                                    table.AddCell(CreatePdfCell(clsConfig.getmsg("6415"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    table.AddCell(CreatePdfCell(clsUtil.str2float(dtpayclose.Rows[i]["Commision"]?.ToString()).ToString(PME_Common.PriceFormat), 1,
                                      Element.ALIGN_CENTER, null, null, true));
                                    // Each pay item adds its PayType as a caption, and its value
                                    // is the CalType text followed by the amount in PriceFormat.
                                    foreach (DataRow rows in dtpaycust.Rows)
                                    {
                                        table.AddCell(CreatePdfCell(rows["PayType"]?.ToString(), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                        table.AddCell(CreatePdfCell(rows["CalType"]?.ToString() + clsUtil.str2float(rows["Amount"]?.ToString()).ToString(PME_Common.PriceFormat),
                                          1, Element.ALIGN_CENTER, null, null, true));
                                    }
                                    document.Add(new Paragraph(" "));
                                    document.Add(table);
                                    tableHeight += table.TotalHeight;
                                    document.Add(new Paragraph(" "));
                                    document.Add(new Paragraph(" "));
                                    document.Add(new Paragraph(" "));
                                    document.Add(new Paragraph(" "));
                                    document.Add(new Paragraph(" "));
                                    PdfPTable table2 = new PdfPTable(4);
                                    table2.WidthPercentage = 100;
                                    // The result is in days: hours worked divided by daily hours;
                                    // for example, 80 / 8 gives 10.
                                    double hoursworked = clsUtil.str2float(dtpayclose.Rows[i]["HoursWorked"]?.ToString()) / clsUtil.str2float(dtpayclose.Rows[i]["DailyHours"]?.ToString());
                                    // Only rows whose CalType is exactly "-" count as deductions;
                                    // any other value is left out of both sums.
                                    double sumDeductions = dtpaycust.Rows.OfType<DataRow>().Where(m => m["CalType"]?.ToString() == "-")
                                      .Sum(m => clsUtil.str2float(m["Amount"]?.ToString()));
                                    // Net is the "+" amounts plus commission; the deductions are
                                    // shown apart and are not taken off here.
                                    double sumNet = dtpaycust.Rows.OfType<DataRow>().Where(m => m["CalType"]?.ToString() == "+")
                                      .Sum(m => clsUtil.str2float(m["Amount"]?.ToString())) + clsUtil.str2float(dtpayclose.Rows[i]["Commision"]?.ToString());
                                    table2.AddCell(CreatePdfCell(clsConfig.getmsg("6437"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    table2.AddCell(CreatePdfCell(sumDeductions.ToString(PME_Common.PriceFormat), 1, Element.ALIGN_CENTER, null, null, true));
                                    table2.AddCell(CreatePdfCell(clsConfig.getmsg("6438"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    table2.AddCell(CreatePdfCell(sumNet.ToString(PME_Common.PriceFormat), 1, Element.ALIGN_CENTER, null, null, true));
                                    table2.AddCell(CreatePdfCell(clsConfig.getmsg("6313"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    // Days are printed with PriceFormat like the money values.
                                    // With DailyHours 0 the double division gives infinity or NaN
                                    // instead of throwing.
                                    table2.AddCell(CreatePdfCell(hoursworked.ToString(PME_Common.PriceFormat), 1, Element.ALIGN_CENTER, null, null, true));
                                    table2.AddCell(CreatePdfCell(clsConfig.getmsg("2148"), 1, Element.ALIGN_CENTER, BaseColor.White, "00b0f0", true));
                                    table2.AddCell(CreatePdfCell(clsUtil.str2float(dtpayclose.Rows[i]["Payment"]?.ToString()).ToString(PME_Common.PriceFormat), 1,
                                      Element.ALIGN_CENTER, null, null, true));
                                    document.Add(table2);
                                    tableHeight += table2.TotalHeight;
                                    document.Add(new Paragraph(" "));
                                    Paragraph paragraph = new Paragraph();
                                    // Pushes the employee code and name block down by the height
                                    // of the tables already drawn on the page.
                                    paragraph.SpacingBefore = document.BottomMargin + tableHeight + document.Bottom;
                                    // The code and name block is a one-column borderless table
                                    // placed inside the spaced paragraph.
                                    PdfPTable tablein = new iTextSharp.text.pdf.PdfPTable(1);
                                    tablein.WidthPercentage = 100;
                                    tablein.HorizontalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;
                                    tablein.AddCell(CreatePdfCell(clsConfig.getmsg("6435") + ":   " + dtpayclose.Rows[i]["EMPLOYEE_CODE"]?.ToString(), 1, Element.ALIGN_BOTTOM, null, null, false));
                                    tablein.AddCell(CreatePdfCell(clsConfig.getmsg("1837") + ":   " + dtpayclose.Rows[i]["EmpName"]?.ToString(), 1, Element.ALIGN_BOTTOM, null, null, false));
                                    paragraph.Add(tablein);
                                    document.Add(paragraph);
                                }
                                document.Close();
                                document.Dispose();
                            }
                        }
                        PME_Common.HidePleaseWait();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is dropped after hiding the wait display, so the user gets no
                // message on failure.
                PME_Common.HidePleaseWait();
            }
        }

        /// <summary>
        /// Writes an A4 stock request with a two-column quantity and name table. A
        /// StockRequestHeaderEvent built from the request fields is set as the page event before
        /// Open, so it is in place from the first page. Nothing is caught here, so file or font
        /// errors reach the caller.
        /// </summary>
        public static void CreatePdfStockRequest(string fileName, string requestNo, string dateIssued, string requestDate, string requestedBy,
          string notes, DataTable dtItems)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                using (PdfWriter writer = PdfWriter.GetInstance(document, stream))
                {
                    StockRequestHeaderEvent headerEvent = new StockRequestHeaderEvent(requestNo, dateIssued, requestDate, requestedBy, notes);
                    writer.PageEvent = headerEvent;
                    document.Open();

                    PdfPTable dataTable = new PdfPTable(2);
                    dataTable.WidthPercentage = 100;
                    dataTable.SpacingBefore = 10;
                    dataTable.HorizontalAlignment = Element.ALIGN_CENTER;
                    // Widths of 20 and 80 give the quantity column a fifth of the table width.
                    dataTable.SetWidths(new float[] { 20f, 80f });
                    // ExtendLastRow stretches the last row down to the bottom of the page, so the
                    // table fills the page.
                    dataTable.ExtendLastRow = true;

                    // These lookups pass int message ids; the background "Gray" is a colour name
                    // that WebColors reads.
                    dataTable.AddCell(CreatePdfCell(clsConfig.getmsg(7569), 1, Element.ALIGN_CENTER,
                       BaseColor.Black, "Gray", true));
                    dataTable.AddCell(CreatePdfCell(clsConfig.getmsg(1106), 1, Element.ALIGN_CENTER,
                       BaseColor.Black, "Gray", true));
                    for (int i = 0; i < dtItems.Rows.Count; i++)
                    {
                        DataRow prow = dtItems.Rows[i];
                        // Items with a zero or negative auto order quantity are left out of the
                        // request.
                        if (clsUtil.str2float(prow["AUTO_ORDQTY"]) <= 0d) continue;
                        decimal x;
                        string itemQty;
                        // A quantity that does not parse as a decimal is printed as the raw text
                        // with the unit name added.
                        if (decimal.TryParse(prow["AUTO_ORDQTY"]?.ToString(), out x))
                        {
                            // Numeric quantities are read again through str2float and printed with
                            // the double's default ToString, followed by a space and the unit
                            // name.
                            itemQty = clsUtil.str2float(prow["AUTO_ORDQTY"]).ToString() + " " + prow["UnitName"].ToString();
                        }
                        else
                        {
                            //FOR NO CATEGORY ITEMS
                            itemQty = prow["AUTO_ORDQTY"].ToString() + (!string.IsNullOrEmpty(prow["UnitName"].ToString()) ? " " + prow["UnitName"].ToString() : "");
                        }
                        PdfPCell QtyCell = CreatePdfCell(itemQty, 1, Element.ALIGN_RIGHT, null, null, true);
                        PdfPCell NameCell = CreatePdfCell(prow["NAME1"].ToString(), 1, Element.ALIGN_LEFT, null, null, true);
                        // Both cells get 5 points of top padding so the rows are spaced evenly.
                        QtyCell.PaddingTop = NameCell.PaddingTop = 5;
                        dataTable.AddCell(QtyCell);
                        dataTable.AddCell(NameCell);
                    }
                    document.Add(dataTable);
                    document.Close();
                    document.Dispose();
                }
            }
        }

        /// <summary>
        /// Takes vendor name, address, notes and invoice number from the first header row and
        /// passes them on; dtHeader itself is also passed so the totals can be read there.
        /// </summary>
        public static void CreatePdfReceiveStock(string fileName, string requestNo, string dateIssued,
           DataTable dtHeader, DataTable dtItems)
        {
            DataRow dr = dtHeader.Rows[0];
            string vendorName = dr["LASTNAME"]?.ToString();
            string vendorAddress = dr["ADDRESS1"]?.ToString();
            string notes = dr["REMA"]?.ToString();
            string invNo = dr["InvNo"]?.ToString();
            CreatePdfReceiveStock(fileName, requestNo, dateIssued, vendorName, vendorAddress,
              notes, invNo, dtHeader, dtItems);
        }

        /// <summary>
        /// Writes an A4 receiving document. A page event carries the receipt and vendor fields, a
        /// six-column item table follows, and a footer row puts four captions beside the AMT,
        /// DISCOUNT, VAT and TOTALAMT values from the first header row. Nothing is caught here.
        /// </summary>
        public static void CreatePdfReceiveStock(string fileName, string requestNo, string dateIssued, string vendorName,
           string vendorAddress, string notes, string invNo, DataTable dtHeader, DataTable dtItems)
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                using (PdfWriter writer = PdfWriter.GetInstance(document, stream))
                {
                    ReceivingStockHeaderEvent receivinghHeaderEvent = new ReceivingStockHeaderEvent(requestNo, dateIssued, notes,
                      vendorName, vendorAddress, invNo);
                    writer.PageEvent = receivinghHeaderEvent;
                    document.Open();

                    PdfPTable dataTable = new PdfPTable(6);
                    dataTable.WidthPercentage = 100;
                    dataTable.SpacingBefore = 10;
                    dataTable.HorizontalAlignment = Element.ALIGN_CENTER;
                    // The description column gets 45% and the five numeric columns 11% each,
                    // adding up to 100.
                    dataTable.SetWidths(new float[] { 45f, 11f, 11f, 11f, 11f, 11f });
                    dataTable.ExtendLastRow = true;

                    // The six caption cells must stay in the same order as the item cells added in
                    // the loop below: description, quantity, pack size, unit price, VAT, total.
                    dataTable.AddCell(CreatePdfCell(clsConfig.getmsg(1106), 1, Element.ALIGN_CENTER,
                       BaseColor.Black, "Gray", true));
                    dataTable.AddCell(CreatePdfCell(clsConfig.getmsg(7569), 1, Element.ALIGN_CENTER,
                       BaseColor.Black, "Gray", true));
                    dataTable.AddCell(CreatePdfCell(clsConfig.getmsg(6445), 1, Element.ALIGN_CENTER,
                       BaseColor.Black, "Gray", true));
                    dataTable.AddCell(CreatePdfCell(clsConfig.getmsg(1218), 1, Element.ALIGN_CENTER,
                       BaseColor.Black, "Gray", true));
                    dataTable.AddCell(CreatePdfCell(clsConfig.getmsg(1360), 1, Element.ALIGN_CENTER,
                       BaseColor.Black, "Gray", true));
                    dataTable.AddCell(CreatePdfCell(clsConfig.getmsg(1645), 1, Element.ALIGN_CENTER,
                       BaseColor.Black, "Gray", true));

                    for (int i = 0; i < dtItems.Rows.Count; i++)
                    {
                        DataRow prow = dtItems.Rows[i];
                        string itemDescription = prow["NAME1"].ToString();
                        decimal x;
                        string itemQty;
                        // Quantity text that parses as a decimal is printed through str2float with
                        // the unit name; other text is printed as it is.
                        if (decimal.TryParse(prow["QTY"]?.ToString(), out x))
                        {
                            double y = clsUtil.str2float(prow["QTY"]);
                            itemQty = y.ToString() + " " + prow["UnitName"].ToString();
                        }
                        else
                        {
                            //FOR NO CATEGORY ITEMS
                            itemQty = prow["QTY"].ToString() + (!string.IsNullOrEmpty(prow["UnitName"].ToString()) ? " " + prow["UnitName"].ToString() : "");
                        }
                        // Pack size uses the double's default formatting, while price, VAT and
                        // total use PriceFormat.
                        double packSize = clsUtil.str2float(prow["PACKSIZE"]?.ToString());
                        string itemPackSize = packSize.ToString();
                        double unitPrice = clsUtil.str2float(prow["PRICE"]?.ToString());
                        string itemUnitPrice = unitPrice.ToString(PME_Common.PriceFormat);
                        double vat = clsUtil.str2float(prow["VAT"]?.ToString());
                        string itemvat = vat.ToString(PME_Common.PriceFormat);
                        double netCost = clsUtil.str2float(prow["TOTAL"]?.ToString());
                        string itemnetcost = netCost.ToString(PME_Common.PriceFormat);

                        PdfPCell DescriptionCell = CreatePdfCell(itemDescription, 1, Element.ALIGN_LEFT, null, null, true);
                        PdfPCell QtyCell = CreatePdfCell(itemQty, 1, Element.ALIGN_RIGHT, null, null, true);
                        PdfPCell UnitPriceCell = CreatePdfCell(itemUnitPrice, 1, Element.ALIGN_RIGHT, null, null, true);
                        PdfPCell PackSize = CreatePdfCell(itemPackSize, 1, Element.ALIGN_RIGHT, null, null, true);
                        PdfPCell VATCell = CreatePdfCell(itemvat, 1, Element.ALIGN_RIGHT, null, null, true);
                        PdfPCell NetCell = CreatePdfCell(itemnetcost, 1, Element.ALIGN_RIGHT, null, null, true);

                        DescriptionCell.PaddingTop = QtyCell.PaddingTop = PackSize.PaddingTop = VATCell.PaddingTop = NetCell.PaddingTop = UnitPriceCell.PaddingTop = 5;
                        dataTable.AddCell(DescriptionCell);
                        dataTable.AddCell(QtyCell);
                        dataTable.AddCell(PackSize);
                        dataTable.AddCell(UnitPriceCell);
                        dataTable.AddCell(VATCell);
                        dataTable.AddCell(NetCell);
                    }
                    // The totals row added after the items is marked as the table footer.
                    dataTable.FooterRows = 1;
                    double discount = 0;
                    double disc = clsUtil.str2float(dtHeader.Rows[0]["DISCOUNT"]);
                    // DISCOUNT holds the amount the purchase screen worked out for either type; a
                    // percentage (DiscType "1") is kept as typed in DiscountView.
                    if (dtHeader.Rows[0]["DiscType"]?.ToString() == "0" && disc > 0)
                    {
                        discount = disc;
                    }
                    else if (dtHeader.Rows[0]["DiscType"]?.ToString() == "1" && disc > 0)
                    {
                        discount = disc;
                    }
                    double amt = clsUtil.str2float(dtHeader.Rows[0]["AMT"]);
                    double vat2 = clsUtil.str2float(dtHeader.Rows[0]["VAT"]);
                    double totalAmt = clsUtil.str2float(dtHeader.Rows[0]["TOTALAMT"]);
                    // Captions and values are each one cell holding four lines separated by
                    // Environment.NewLine, so the lines pair up by position.
                    string lblCaptions = clsConfig.getmsg(1595) + Environment.NewLine + clsConfig.getmsg(1612) + Environment.NewLine + clsConfig.getmsg(1360) + Environment.NewLine + clsConfig.getmsg(1868);
                    string lblValues = amt.ToString(PME_Common.PriceFormat) + Environment.NewLine + discount.ToString(PME_Common.PriceFormat) + Environment.NewLine + vat2.ToString(PME_Common.PriceFormat) + Environment.NewLine + totalAmt.ToString(PME_Common.PriceFormat);
                    PdfPCell lblCaptionsCell = CreatePdfCell(lblCaptions, 1, Element.ALIGN_RIGHT, null, null, false);
                    // Spans of 4 and 2 fill the six columns, so the caption and value cells make
                    // exactly one footer row.
                    lblCaptionsCell.Colspan = 4;
                    // Captions in right-to-left text are moved to the other side so they line up
                    // with the values.
                    if (lblCaptionsCell.RunDirection == PdfWriter.RUN_DIRECTION_RTL)
                        lblCaptionsCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    PdfPCell lblValuesCell = CreatePdfCell(lblValues, 1, Element.ALIGN_RIGHT, null, null, false);
                    lblValuesCell.Colspan = 2;
                    lblCaptionsCell.PaddingTop = lblValuesCell.PaddingTop = 5;
                    // Both cells align to the bottom so the four lines line up even if one cell is
                    // taller.
                    lblCaptionsCell.VerticalAlignment = lblValuesCell.VerticalAlignment = Element.ALIGN_BOTTOM;
                    dataTable.AddCell(lblCaptionsCell);
                    dataTable.AddCell(lblValuesCell);
                    document.Add(dataTable);

                    document.Close();
                    document.Dispose();
                }
            }
        }

        /// <summary>
        /// When a font is passed in, TextColor is ignored; the colour only applies to the default
        /// 12-point bold font.
        /// </summary>
        public static PdfPCell CreatePdfCell(string text, int Colspan, int HorizontalAlign, BaseColor TextColor = null,
          string BackgroundColor = null, bool Border = true, int? height = null, int? fontSize = null, bool isBold = true, iTextSharp.text.Font font = null)
        {
            // Every call loads the Tahoma file as an embedded Identity-H font, so callers need
            // that file on the machine.
            string fotMap = @"c:\windows\fonts\tahoma.ttf";
            BaseFont baseFont = BaseFont.CreateFont(fotMap, BaseFont.IDENTITY_H, true);
            iTextSharp.text.Phrase p;

            PdfPCell cellin = new PdfPCell();
            cellin.ArabicOptions = ColumnText.AR_COMPOSEDTASHKEEL;
            cellin.Colspan = Colspan;
            // MinimumHeight lets the cell grow taller than height but never shorter.
            if (height.HasValue)
                cellin.MinimumHeight = (float)height;
            if (!Border)
                cellin.Border = iTextSharp.text.Rectangle.NO_BORDER;
            if (font == null)
            {
                font = new iTextSharp.text.Font(baseFont);
                font.Size = 12f;
                if (TextColor != null)
                    font.Color = TextColor;
                font.SetStyle("bold");
            }

            // The ranges are the Arabic, Arabic Supplement and Arabic Presentation Forms blocks;
            // one such character anywhere in the text makes the whole cell right to left.
            if (!string.IsNullOrEmpty(text))
                if (Regex.IsMatch(text, @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFDCF]|[\uFE70-\uFEFF]"))
                    cellin.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            p = new iTextSharp.text.Phrase(text, font);
            // BackgroundColor is a web colour string such as a hex code or a colour name.
            if (!string.IsNullOrEmpty(BackgroundColor))
                cellin.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor(BackgroundColor);
            cellin.HorizontalAlignment = HorizontalAlign;
            cellin.Phrase = p;
            return cellin;
        }

        /// <summary>
        /// Returns one row of store details; the header builders read Rows[0], so an empty result
        /// throws there.
        /// </summary>
        public static DataTable GetStoreData()
        {
            StringBuilder sb = new StringBuilder();
            // The tax number comes from GetTaxInfo(true)'s Trn, or an empty string when that
            // returns null, and is put into the SQL as a quoted literal with quotes doubled.
            string tin = DorteRel.Helper.Util.GetTaxInfo(true)?.Trn ?? "";
            // Column aliases here are the names every header builder reads, so renaming one breaks
            // ExcelHeader and PdfHeader.
            sb.AppendLine("SELECT CF.FILED1 StoreName,CF.FILED2 BusinessPhone,CF.FILED3 OwnerName,CF.FILED4 Address1,CF.FILED5 Postal,");
            sb.AppendLine("CF.FILED11 City,CF.FILED12 [State],CF.FILED13 Country,CF.FILED14 Email, '" + tin.Replace("'", "''") + "' as VatNumber, B.FILED2 AS BranchId");
            sb.AppendLine("FROM BAS_D CF");
            // The branch id comes from a separate BAS_D row; with OUTER APPLY, a missing row gives
            // a null BranchId and does not drop the store row.
            sb.AppendLine("OUTER APPLY (SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 133) B");
            // Only one BAS_D row should match; callers read Rows[0] and ignore any others.
            sb.AppendLine("WHERE CF.BASH_CODE='CF' AND CF.BASD_CODE='100'");
            DataTable dtstoredata = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dtstoredata, true, true);
            return dtstoredata;
        }

        /// <summary>
        /// Runs the query and adds the first column of every row as text. Rows are added only when
        /// DBSelect returns 0, duplicates are kept, and an exception gives back whatever was
        /// collected so far.
        /// </summary>
        public static AutoCompleteStringCollection MakeAutoCompleteString(string qry)
        {
            DataTable dvt = new DataTable();
            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            try
            {
                if (clsDBProcess.DBSelect(qry, dvt, true, true) == 0)
                {
                    foreach (DataRow dr in dvt.Rows)
                    {
                        acsc.Add(dr[0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                return acsc;
            }
            return acsc;
        }

        /// <summary>
        /// Filters an in-memory table using DataTable.Select expression syntax and adds distinct
        /// first-column values. A bad filter throws inside and an empty collection is returned; a
        /// null table also gives an empty collection.
        /// </summary>
        public static AutoCompleteStringCollection MakeAutoCompleteString(DataTable table, string filter)
        {
            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            try
            {
                if (table != null)
                {
                    DataRow[] dvt = table.Select(filter);
                    foreach (DataRow dr in dvt)
                    {
                        // Duplicates are found with exact, case-sensitive string comparison.
                        if (!acsc.Contains(dr[0].ToString()))
                            acsc.Add(dr[0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                return acsc;
            }
            return acsc;
        }

        /// <summary>
        /// Only "/" is replaced; other characters not allowed in file names, such as ":" or "\",
        /// stay in the title.
        /// </summary>
        public static string GetReportFileName(Label formTitle)
        {
            // Slashes become underscores so the title can be used as a file name, and a
            // minute-level time stamp is added.
            return formTitle.Text.Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
        }

        /// <summary>
        /// Extension that sets caption alignment and editing rules for known column names, takes
        /// localized captions from "&lt;id&gt;" names, hides columns whose captions are in
        /// brackets, and finally lets the grid Tag override captions by position. Errors are
        /// swallowed, so a failure part way leaves the earlier columns already changed.
        /// </summary>
        public static void InitGridHeaderColumnsCaption(this POSGrid grid)
        {
            try
            {
                foreach (Column col in grid.Cols)
                {
                    // Every caption cell is centred, whatever the column's own data alignment.
                    col.TextAlignFixed = TextAlignEnum.CenterCenter;
                    // Names are compared after ToUpper, so "No", "no" and "NO" all match.
                    if (col.Name.ToUpper() == "NO")
                    {
                        col.TextAlign = TextAlignEnum.CenterCenter;
                        col.AllowEditing = false;
                        col.Width = 40;
                    }
                    else if (col.Name.ToUpper() == "COUNT")
                    {
                        col.TextAlign = TextAlignEnum.RightCenter;
                        col.AllowEditing = false;
                    }
                    else if (col.Name.ToUpper() == "SEL")
                    {
                        col.TextAlign = TextAlignEnum.CenterCenter;
                        col.AllowEditing = true;
                        col.Width = 50;
                    }
                    else if (col.Name.ToUpper() == "USE")
                    {
                        col.TextAlign = TextAlignEnum.CenterCenter;
                        col.AllowEditing = true;
                        col.Width = 50;
                    }

                    // A column named "<id>" gets its caption from the message table using that id.
                    if (col.Name.StartsWith("<") && col.Name.EndsWith(">"))
                    {
                        // For a column named "<1234>" the lookup id is "1234"; a null or empty
                        // result keeps the old caption.
                        string loc = clsConfig.getmsg(col.Name.Substring(1, col.Name.Length - 2));
                        if (loc != null && loc != "")
                        {
                            col.Caption = loc;
                        }
                    }

                    // A caption in square brackets marks the column as hidden.
                    if (col.Caption.StartsWith("[") && col.Caption.EndsWith("]"))
                    {
                        col.Visible = false;
                    }
                }
                // The grid Tag can hold message ids separated by "|", one for each column in
                // order; entries that are not numbers are skipped.
                if (grid.Tag != null && grid.Tag is string)
                {
                    string captionFiller = "";
                    string[] tagProp = ((string)grid.Tag).Split(new char[] { '|' });
                    for (int t = 0; t < tagProp.Length; t++)
                    {
                        // Tag entries beyond the column count are ignored.
                        if (t >= grid.Cols.Count)
                            break;
                        // IsInteger trims the text, so " 12 " passes, but getmsg receives the
                        // untrimmed text.
                        if (tagProp[t] != null && MenuUtil.IsInteger(tagProp[t]))
                        {
                            captionFiller = clsConfig.getmsg(tagProp[t]);
                            // Tag captions are applied last and win over the others; the Visible
                            // flag set from brackets earlier is not checked again.
                            if (captionFiller != "")
                                grid.Cols[t].Caption = captionFiller;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public static string SQLforBASHCode(string BASH_CODE, bool IncludeHidden, bool addBlank)
        {
            string SQLString = "";
            // Only two-character codes give SQL; anything else returns an empty string.
            if (BASH_CODE != null && BASH_CODE.Trim().Length == 2)
            {
                // UNION joins the blank row and removes any duplicate rows, and the ORDER BY
                // applies to the whole union.
                if (addBlank)
                {
                    // The blank row has a null CODE so a combo box can show "no selection".
                    SQLString = "SELECT null as [CODE] , '' as [NAME] \nunion \n";
                }
                // CODE is BASH_CODE followed by BASD_CODE as trimmed text. STR with no length pads
                // to 10 characters and rounds to a whole number, so BASH_CODE "PT" with BASD_CODE
                // 5 gives "PT5".
                SQLString += "SELECT [BASH_CODE] + rtrim(ltrim(str([BASD_CODE]))) as [CODE] ,[NAME]\nFROM [BAS_D] WHERE ";
                if (IncludeHidden == false)
                    SQLString += "[HIDE] = '0' AND ";
                SQLString += "[BASH_CODE] = '" + BASH_CODE.Replace("'", "''") + "'\norder by [NAME]\n";

            }
            return SQLString;
        }

        /// <summary>
        /// Same SQL with a choice of ordering. Ordering by CODE sorts the codes as text, so "PT10"
        /// comes before "PT2".
        /// </summary>
        public static string SQLforBASHCode(string BASH_CODE, bool IncludeHidden, bool addBlank, bool orderbyName)
        {
            string SQLString = "";
            if (BASH_CODE != null && BASH_CODE.Trim().Length == 2)
            {
                if (addBlank)
                {
                    SQLString = "SELECT null as [CODE] , '' as [NAME] \nunion \n";
                }
                SQLString += "SELECT [BASH_CODE] + rtrim(ltrim(str([BASD_CODE]))) as [CODE] ,[NAME]\nFROM [BAS_D] WHERE ";
                if (IncludeHidden == false)
                    SQLString += "[HIDE] = '0' AND ";
                SQLString += "[BASH_CODE] = '" + BASH_CODE.Replace("'", "''") + "'\n";
                if (orderbyName)
                    SQLString += "order by [NAME]\n";
                else
                    SQLString += "order by [CODE]\n";
            }
            return SQLString;
        }

        /// <summary>
        /// Pairs a display name with a stored value; ToString returns the name, so list controls
        /// show it.
        /// </summary>
        public class FontName
        {
            private string _name;
            public string Name { get { return _name; } set { _name = value; } }

            private string _value;
            public string Value { get { return _value; } set { _value = value; } }

            public FontName(string name, string value)
            {
                _name = name;
                _value = value;
            }

            public override string ToString()
            { return Name; }
        }

        /// <summary>
        /// Binds a table of installed font families with a blank first row, so index 0 means no
        /// font. On any error the combo box is left unbound.
        /// </summary>
        public static void FillFontNamesIntoComboBox(ComboBox cmb)
        {
            try
            {
                InstalledFontCollection installedFontCollection = new InstalledFontCollection();
                DataTable dt = new DataTable();
                dt.Columns.Add("Value");
                dt.Columns.Add("Name");
                dt.Rows.Add("", "");
                foreach (System.Drawing.FontFamily font in installedFontCollection.Families)
                {
                    // 1042 is the language id passed to GetName for the stored value, while the
                    // display text is the family name.
                    dt.Rows.Add(font.GetName(1042), font.Name);
                }
                // ValueMember and DisplayMember are set after DataSource, so both refer to columns
                // of this table.
                cmb.DataSource = dt;
                cmb.ValueMember = "Value";
                cmb.DisplayMember = "Name";
            }
            catch
            {
                cmb.DataSource = null;
            }
        }

        /// <summary>
        /// Binds the query result, with the first column as the value and the second as the display
        /// text. With fewer than two columns the table is still bound but the members keep their
        /// old settings. Exceptions are logged, not shown.
        /// </summary>
        public static void InitComboBox(ComboBox cbox, string M_SQL)
        {
            DataTable dv = new DataTable();
            try
            {
                clsDBProcess.DBSelect(M_SQL, dv, true, true);
                if (dv != null)
                {
                    cbox.DataSource = dv;
                    if (dv.Columns.Count >= 2)
                    {
                        cbox.ValueMember = dv.Columns[0].ColumnName;
                        cbox.DisplayMember = dv.Columns[1].ColumnName;
                    }
                }
            }
            catch (Exception err)
            {
                clsUtil.writeerrlog("Error InitComboBox \n " + err.Message + "\n" + err.StackTrace, true);
            }
        }

        /// <summary>
        /// Binds through the BindingSource but reads the column names from its underlying
        /// DataTable; a source that is not a DataTable leaves the combo box untouched.
        /// </summary>
        public static void InitComboBox(ComboBox cbox, BindingSource bs)
        {
            try
            {
                DataTable dv = bs.DataSource as DataTable;
                if (dv != null)
                {
                    cbox.DataSource = bs;
                    if (dv.Columns.Count >= 2)
                    {
                        cbox.ValueMember = dv.Columns[0].ColumnName;
                        cbox.DisplayMember = dv.Columns[1].ColumnName;
                    }
                }
            }
            catch (Exception err)
            {
                clsUtil.writeerrlog("Error InitComboBox \n " + err.Message + "\n" + err.StackTrace, true);
            }
        }

        /// <summary>
        /// Returns null unless the query result has at least two columns, so callers must check for
        /// null before binding.
        /// </summary>
        public static BindingSource InitComboBoxBindingSource(string M_SQL)
        {
            DataTable dv = new DataTable();
            BindingSource bs = null;
            try
            {
                clsDBProcess.DBSelect(M_SQL, dv, true, true);

                if (dv != null)
                {
                    if (dv.Columns.Count >= 2)
                    {
                        bs = new BindingSource();
                        bs.DataSource = dv;
                        return bs;
                    }
                }
            }
            catch (Exception err)
            {
                clsUtil.writeerrlog("Error InitComboBox \n " + err.Message + "\n" + err.StackTrace, true);
            }
            return bs;
        }

        /// <summary>
        /// A null value writes defaultvalue. DBNull is not null, so it writes its text, which is
        /// empty.
        /// </summary>
        public static void fillControlText(object val, Control ctrl, string defaultvalue)
        {
            try
            {
                if (val != null)
                    ctrl.Text = val.ToString();
                else
                    ctrl.Text = defaultvalue;
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Returns Yes without asking when there is no grid, when the grid has only its caption
        /// row, or when nowEditing is false. Otherwise it asks with Yes, No and Cancel and returns
        /// the answer.
        /// </summary>
        public static DialogResult askEditCancelQuestion(POSGrid grid, bool nowEditing)
        {
            DialogResult dr = DialogResult.Yes;
            if (grid == null)
                return dr;

            if (grid.Rows.Count <= 1)
                return dr;

            if (nowEditing == true)
                dr = clsUtil.MsgBox("1748", "1749", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return dr;
        }

        /// <summary>
        /// Compares the current control values with the name+value snapshot made by
        /// itemInfoFromControl; a prefix match on the control name picks the entry to check.
        /// </summary>
        public static bool checkForItemContenChanged(ArrayList iteminfo, Control contol, bool checkChild, int iStart)
        {
            bool bChanged = false;
            if (iStart < 0)
                return false;

            int i = iStart;
            foreach (Control ctrl in contol.Controls)
            {
                // Labels and grids are skipped, and their child controls are not visited either.
                if (!(ctrl is Label) && !(ctrl is POSGrid))
                {
                    if (bChanged == true)
                        break;
                    foreach (String compare in iteminfo)
                    {
                        // StartsWith is a prefix test, and the loop stops at the first entry
                        // starting with the control's name. A control named "txtA" can therefore
                        // be compared against an entry stored for "txtAB", which then counts as a
                        // change.
                        if (compare.StartsWith(ctrl.Name) == true)
                        {
                            // In the else branch POSCheckBox is cast to CheckBox, so it has to
                            // derive from CheckBox or the cast gives null and Checked throws.
                            if (ctrl is CheckBox || ctrl is POSCheckBox || ctrl is RadioButton)
                            {
                                if (ctrl is RadioButton)
                                {
                                    // The snapshot holds the name followed by "True" or "False",
                                    // as itemInfoFromControl writes it.
                                    if (compare == ctrl.Name + (ctrl as RadioButton).Checked.ToString())
                                        break;
                                    else
                                    {
                                        bChanged = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (compare == ctrl.Name + (ctrl as CheckBox).Checked.ToString())
                                        break;
                                    else
                                    {
                                        bChanged = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Other controls compare the name followed by Text; a text box
                                // "txtQty" holding "5" is stored as "txtQty5".
                                if (compare == ctrl.Name + ctrl.Text)
                                    break;
                                else
                                {
                                    bChanged = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (bChanged == true)
                        break;
                    // Children are only checked while no change has been found, and iStart is
                    // passed on unchanged.
                    if (bChanged == false && checkChild == true && ctrl.Controls.Count > 0)
                        bChanged = checkForItemContenChanged(iteminfo, ctrl, checkChild, iStart);
                }
            }
            return bChanged;
        }

        /// <summary>
        /// Appends one name-plus-value string per non-label control, parent first, then its
        /// children. Call it before editing, then pass the same list to checkForItemContenChanged.
        /// Grids are recorded here, though the comparison skips them.
        /// </summary>
        public static void itemInfoFromControl(ArrayList iteminfo, Control control, bool checkChildren)
        {
            try
            {
                Control temp;
                foreach (Control ctrl in control.Controls)
                {
                    if (!(ctrl is Label))
                    {
                        temp = ctrl;
                        if (ctrl is CheckBox || ctrl is POSCheckBox || ctrl is RadioButton)
                        {
                            if (ctrl is RadioButton)
                            {
                                iteminfo.Add(ctrl.Name + (ctrl as RadioButton).Checked.ToString());
                            }
                            else
                            {
                                iteminfo.Add(ctrl.Name + (ctrl as CheckBox).Checked.ToString());
                            }
                        }
                        else
                        {
                            iteminfo.Add(ctrl.Name + ctrl.Text);
                        }
                        // Children are recorded right after their parent, and only when
                        // checkChildren is true.
                        if (checkChildren == true && ctrl.Controls.Count > 0)
                            itemInfoFromControl(iteminfo, ctrl, checkChildren);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Empties text boxes and masked edits, moves combo boxes to their first item and unchecks
        /// check boxes, then recurses. A combo box with no items throws on SelectedIndex 0, which
        /// stops the clearing and shows the error.
        /// </summary>
        public static void ClearControls(Control parent, bool checkChildControl)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {
                    if (c is POSTextBox)
                        c.Text = "";
                    else if (c is POSMaskEdit)
                        c.Text = "";
                    else if (c is POSComboBox)
                        (c as POSComboBox).SelectedIndex = 0;
                    else if (c is TextBox)
                        c.Text = "";
                    else if (c is ComboBox)
                        (c as ComboBox).SelectedIndex = 0;
                    else if (c is POSCheckBox || c is CheckBox)
                        (c as CheckBox).Checked = false;
                    // Recurses into children whatever checkChildControl says.
                    if (c.Controls.Count > 0)
                        MenuUtil.ClearControls(c, checkChildControl);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Clearing controls");
            }
        }

        /// <summary>
        /// Attaches one handler to the change event of each supported control type, so any edit
        /// raises it. Each call adds the handler again, so calling twice makes each change raise it
        /// twice.
        /// </summary>
        public static void addValidatedEvent(Control control, bool checkChild, EventHandler eventhandler)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (!(ctrl is Label))
                {
                    // Grids are matched by the first POSGrid test, so they get Validated, which
                    // fires when focus leaves the grid.
                    if (ctrl is POSGrid)
                        ctrl.Validated += eventhandler;
                    else if (ctrl is POSCheckBox)
                    {
                        POSCheckBox box = ctrl as POSCheckBox;
                        box.CheckedChanged += eventhandler;
                    }
                    else if (ctrl is POSTextBox)
                        ctrl.TextChanged += eventhandler;
                    else if (ctrl is POSMaskEdit)
                        ctrl.TextChanged += eventhandler;
                    else if (ctrl is RadioButton)
                    {
                        RadioButton radio = ctrl as RadioButton;
                        radio.CheckedChanged += eventhandler;
                    }
                    else if (ctrl is POSComboBox)
                    {
                        POSComboBox cbox = ctrl as POSComboBox;
                        cbox.SelectedIndexChanged += eventhandler;
                    }
                    else if (ctrl is POSGrid)
                    {
                        POSGrid pgrid = ctrl as POSGrid;
                        pgrid.TextChanged += eventhandler;
                    }
                    else if (ctrl is DateTimePicker)
                    {
                        DateTimePicker dp = ctrl as DateTimePicker;
                        dp.ValueChanged += eventhandler;
                    }
                    // Children are wired only when checkChild is true; a label's children are
                    // never visited.
                    if (checkChild == true && ctrl.Controls.Count > 0)
                        addValidatedEvent(ctrl, checkChild, eventhandler);
                }
            }
        }

        /// <summary>
        /// Returns 0 when unchanged, 1 when changed or when the key column is missing, and -1 on an
        /// error.
        /// </summary>
        public static int CheckGridChange(POSGrid grid, ArrayList checklist, string keyCol)
        {
            int key = grid.Cols.IndexOf(keyCol);
            return CheckGridChange(grid, checklist, key);
        }

        /// <summary>
        /// checklist holds one ArrayList of cell values per saved data row, in grid column order,
        /// with the key value at index keyCol.
        /// </summary>
        public static int CheckGridChange(POSGrid grid, ArrayList checklist, int keyCol)
        {
            if (grid != null && checklist != null && keyCol >= 0)
            {
                try
                {
                    // A different row count (data rows, not counting the caption row) counts as a
                    // change at once.
                    if ((grid.Rows.Count - 1) == checklist.Count)
                    {
                        foreach (ArrayList cClist in checklist)
                        {
                            // A saved row whose value count differs from the grid's column count
                            // counts as changed.
                            if (cClist.Count != grid.Cols.Count)
                                return 1;
                            // When two saved rows have the same key, FindRow returns the same
                            // first matching grid row for both.
                            string keyVal = cClist[keyCol].ToString();
                            // FindRow starts at row 0, so a match on the caption row returns 0 and
                            // counts as a change.
                            int location = grid.FindRow(keyVal, 0, keyCol, true);
                            if (location > 0)
                            {
                                for (int j = 0; j < cClist.Count; j++)
                                {
                                    // Null on both sides counts as equal; any other pair is
                                    // compared by ToString, so 5 and "5" are equal.
                                    if (cClist[j] != null || grid.Rows[location][j] != null)
                                    {
                                        if (cClist[j] != null && grid.Rows[location][j] == null)
                                            return 1;
                                        if (cClist[j] == null && grid.Rows[location][j] != null)
                                            return 1;
                                        if (cClist[j].ToString() != grid.Rows[location][j].ToString())
                                            return 1;
                                    }
                                }
                            }
                            else
                                return 1;
                        }
                        return 0;
                    }
                }
                catch
                {
                    // Any exception during the comparison gives -1, which is neither changed nor
                    // unchanged.
                    return -1;
                }
            }
            // Reached when the grid or list is null, the key column is negative, or the row counts
            // differ.
            return 1;
        }

        private static SqlDataAdapter createModifierLocationAdapter(SqlConnection connection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new System.Data.SqlClient.SqlCommand("SELECT a.[ITEM_CODE]\n      ,a.[MODIFIER_HCODE]\n      ,a.[MODIFIER_ECODE]\n      ,a.[LOCX]\n      ,a.[LOCY]\n      ,a.[LOCZ]\n      ,b.[NAME] \nFROM MODIFIER_ENTITYLOCATION a\nLEFT JOIN MODIFIER_ENTITY b on b.[MODIFIER_ECODE] = a.[MODIFIER_ECODE]\nWHERE a.[ITEM_CODE] = @ITEM_CODE AND a.[MODIFIER_HCODE] = @MODIFIER_HCODE ", connection);
            adapter.SelectCommand.Parameters.Add("@ITEM_CODE", SqlDbType.NVarChar, 6);
            adapter.SelectCommand.Parameters.Add("@MODIFIER_HCODE", SqlDbType.NVarChar, 4);

            adapter.InsertCommand = new System.Data.SqlClient.SqlCommand("INSERT INTO [MODIFIER_ENTITYLOCATION]\n           ([ITEM_CODE]\n           ,[MODIFIER_HCODE]\n           ,[MODIFIER_ECODE]\n           ,[LOCX]\n           ,[LOCY]\n           ,[LOCZ])\n     VALUES\n           (@ITEM_CODE --<ITEM_CODE, char(6),>\n           ,@MODIFIER_HCODE --<MODIFIER_HCODE, char(4),>\n           ,@MODIFIER_ECODE --<MODIFIER_ECODE, char(6),>\n           ,@LOCX --<LOCX, numeric,>\n           ,@LOCY --<LOCY, numeric,>\n           ,@LOCZ --<LOCZ, numeric,>\n)", connection);
            adapter.InsertCommand.Parameters.Add("@ITEM_CODE", SqlDbType.NVarChar, 6);
            adapter.InsertCommand.Parameters.Add("@MODIFIER_HCODE", SqlDbType.NVarChar, 4);
            adapter.InsertCommand.Parameters.Add("@MODIFIER_ECODE", SqlDbType.NVarChar, 6);
            // The size argument has no effect on Int parameters. For the NVarChar parameters,
            // values longer than the size are cut to that length when sent.
            adapter.InsertCommand.Parameters.Add("@LOCX", SqlDbType.Int, 15);
            adapter.InsertCommand.Parameters.Add("@LOCY", SqlDbType.Int, 15);
            adapter.InsertCommand.Parameters.Add("@LOCZ", SqlDbType.Int, 15);

            adapter.UpdateCommand = new System.Data.SqlClient.SqlCommand("UPDATE [MODIFIER_ENTITYLOCATION]\n   SET [LOCX] = @LOCX\n      ,[LOCY] = @LOCY\n      ,[LOCZ] = @LOCZ\n WHERE [ITEM_CODE] = @ITEM_CODE AND [MODIFIER_HCODE] = @MODIFIER_HCODE AND [MODIFIER_ECODE] = @MODIFIER_ECODE", connection);
            adapter.UpdateCommand.Parameters.Add("@ITEM_CODE", SqlDbType.NVarChar, 6);
            adapter.UpdateCommand.Parameters.Add("@MODIFIER_HCODE", SqlDbType.NVarChar, 4);
            adapter.UpdateCommand.Parameters.Add("@MODIFIER_ECODE", SqlDbType.NVarChar, 6);
            adapter.UpdateCommand.Parameters.Add("@LOCX", SqlDbType.Int, 15);
            adapter.UpdateCommand.Parameters.Add("@LOCY", SqlDbType.Int, 15);
            adapter.UpdateCommand.Parameters.Add("@LOCZ", SqlDbType.Int, 15);

            // Delete matches on the three key columns only, so the coordinates play no part in
            // finding the row.
            adapter.DeleteCommand = new System.Data.SqlClient.SqlCommand("DELETE [MODIFIER_ENTITYLOCATION]\n WHERE [ITEM_CODE] = @ITEM_CODE AND [MODIFIER_HCODE] = @MODIFIER_HCODE AND [MODIFIER_ECODE] = @MODIFIER_ECODE", connection);

            SqlParameter p = adapter.DeleteCommand.Parameters.Add("@ITEM_CODE", SqlDbType.NVarChar, 6);
            // Delete keys use the original row values, so a row whose key was edited before being
            // deleted still matches the stored record.
            p.SourceVersion = DataRowVersion.Original;
            p = adapter.DeleteCommand.Parameters.Add("@MODIFIER_HCODE", SqlDbType.NVarChar, 4);
            p.SourceVersion = DataRowVersion.Original;
            p = adapter.DeleteCommand.Parameters.Add("@MODIFIER_ECODE", SqlDbType.NVarChar, 6);
            p.SourceVersion = DataRowVersion.Original;
            return adapter;

        }

        /// <summary>
        /// Opens the folder dialog at the path in tbox and writes the chosen folder back only on
        /// OK.
        /// </summary>
        public static void GetFolderName(TextBox tbox)
        {
            FolderBrowserDialog sf = new FolderBrowserDialog();
            sf.SelectedPath = tbox.Text;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                tbox.Text = sf.SelectedPath;
            }
        }

        /// <summary>
        /// Adds the HideStyle and HideStyleFocus styles (struck-out, dark goldenrod text) and
        /// applies HideStyle to every data row whose HIDE cell is set. The grid's Focus style back
        /// colour is changed to moccasin on every call.
        /// </summary>
        public static void ApplyGridHideStyle(POSGrid grid, bool initHideCol)
        {
            // With initHideCol, the HIDE column becomes a hidden, centred boolean column.
            int hideCol = grid.Cols.IndexOf("HIDE");
            if (initHideCol == true && hideCol >= 0)
            {
                grid.Cols[hideCol].TextAlign = TextAlignEnum.CenterCenter;
                grid.Cols[hideCol].DataType = typeof(bool);
                grid.Cols[hideCol].Visible = false;
            }

            CellStyle cstyle = grid.Styles.Add("HideStyle");
            cstyle.Font = new System.Drawing.Font(grid.Font, FontStyle.Strikeout);
            cstyle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            cstyle.BackColor = grid.Styles.Normal.BackColor;
            // Focus is the grid's own focus style, so this changes the highlight for every cell,
            // hidden rows or not.
            CellStyle cstyleFocus = grid.Styles.Focus;
            cstyleFocus.BackColor = System.Drawing.Color.Moccasin;
            cstyle = grid.Styles.Add("HideStyleFocus");
            cstyle.Font = new System.Drawing.Font(grid.Font, FontStyle.Strikeout);
            cstyle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            cstyle.BackColor = cstyleFocus.BackColor;

            if (hideCol >= 0)
            {
                // Redraw is off while rows are styled, so the grid paints once at the end.
                grid.Redraw = false;
                int selectCol = -1; int stcol = -1;
                selectCol = grid.Cols.IndexOf("SEL");
                if (selectCol >= 0)
                {
                    if (selectCol < grid.Cols.Count - 1)
                    {
                        stcol = selectCol;
                        stcol++;
                    }
                    else
                        stcol = 0;
                }
                else
                    stcol = 0;
                // Overrides the start column worked out above, so the hide style always begins at
                // column 0.
                stcol = 0;
                // Row 0 is the caption row and is never styled here.
                for (int i = 1; i < grid.Rows.Count; i++)
                {
                    if (grid.Rows[i][hideCol] != null)
                    {
                        // A row is hidden when HIDE is "1" or "true" in any letter case.
                        if (grid.Rows[i][hideCol].ToString() == "1" || grid.Rows[i][hideCol].ToString().ToUpper() == "TRUE")
                        {
                            CellRange r;
                            // The SEL cell's own style is cleared before the row gets HideStyle.
                            if (selectCol >= 0)
                            {   //clear the sel field style
                                r = grid.GetCellRange(i, selectCol, i, selectCol);
                                r.Style = null;
                            }
                            r = grid.GetCellRange(i, stcol, i, grid.Cols.Count - 1);
                            r.Style = grid.Styles["HideStyle"];
                        }
                    }
                }
                grid.Redraw = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Exports several grids stacked on one sheet, each under its own title row. Only the first
        /// filter writes anything; any other choice closes the dialog without a file.
        /// </summary>
        public static void SaveGridsToFiles(POSGrid[] grids, string[] headers, string filename, bool openFolderAfterSave, string ReportName, string From, string To, bool onlyVisibleFields = false)
        {
            try
            {
                if (grids != null && grids.Count() > 0)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.CheckPathExists = true;
                    sfd.Filter = "Excel File|*.xls|Comma Seperated Text|*.csv|Tab Dellimited|*.txt|PDF Document|*.pdf";
                    sfd.DefaultExt = "*.txt";

                    // Uses the widest grid for the header merge width.
                    int maxCols = grids.Max(m => m.Cols.Count);
                    if (filename != null && filename.Trim().Length > 0)
                    {
                        sfd.FileName = filename;
                    }
                    else
                    {
                        sfd.FileName = grids[0].Name;
                    }
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        if (sfd.FilterIndex == 1)
                        {
                            PME_Common.ShowPleaseWait();
                            SaveGridToExcel(sfd.FileName, grids, headers, onlyVisibleFields);
                            // maxCols − 1 is the last column index of the widest grid, so the
                            // header merge spans exactly its columns.
                            MenuUtil.ExcelHeader(sfd.FileName, ReportName, From, To, maxCols - 1);
                            PME_Common.HidePleaseWait();
                        }
                        PME_Common.HidePleaseWait();
                    }
                }
            }
            catch (Exception ex)
            {
                PME_Common.HidePleaseWait();
                clsUtil.MsgBox("2125", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same flow for a DataSet: each table is written below the previous one by
        /// SaveTableToExcel, and only the first filter produces a file.
        /// </summary>
        public static void SaveDataSetToFiles(DataSet dataSet, string[] headers, string filename, bool openFolderAfterSave, string ReportName, string From, string To, bool onlyVisibleFields = false)
        {
            try
            {
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.CheckPathExists = true;
                    sfd.Filter = "Excel File|*.xlsx|Comma Seperated Text|*.csv|Tab Dellimited|*.txt|PDF Document|*.pdf";
                    sfd.DefaultExt = "*.txt";

                    int maxCols = 0;
                    foreach (DataTable t in dataSet.Tables)
                    {
                        if (t.Columns.Count > maxCols)
                        {
                            maxCols = t.Columns.Count;
                        }
                    }
                    if (filename != null && filename.Trim().Length > 0)
                    {
                        sfd.FileName = filename;
                    }
                    else
                    {
                        // With no file name given, the first table's TableName becomes the
                        // suggested name.
                        sfd.FileName = dataSet.Tables[0].TableName;
                    }
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        if (sfd.FilterIndex == 1)
                        {
                            PME_Common.ShowPleaseWait();
                            SaveTableToExcel(sfd.FileName, dataSet, headers, onlyVisibleFields);
                            MenuUtil.ExcelHeader(sfd.FileName, ReportName, From, To, maxCols - 1);
                            PME_Common.HidePleaseWait();
                        }
                        PME_Common.HidePleaseWait();
                    }
                }
            }
            catch (Exception ex)
            {
                PME_Common.HidePleaseWait();
                clsUtil.MsgBox("2125", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes every table of the set to Sheet1 from row 13: an optional merged title, a row of
        /// column names, every value as text, then a gap. Nothing is caught here;
        /// SaveDataSetToFiles catches errors. headers must not be null, because its Length is read
        /// for every table.
        /// </summary>
        public static void SaveTableToExcel(string FileName, DataSet dataSet, string[] headers, bool onlyVisibleFields=default)
        { 
            using (FileStream file = new FileStream(FileName, FileMode.Create, FileAccess.Write))  
            {
                var wb = new XSSFWorkbook();
                var sh = wb.CreateSheet("Sheet1");

                var style1 = wb.CreateCellStyle();
                var font = wb.CreateFont();
                // Weight 400 is normal, not bold, so data cells use regular text.
                font.Boldweight = (short)400;
                style1.SetFont(font);

                int rowsCounter = 0;

               int maxCols = 0;
                foreach (DataTable t in dataSet.Tables)
                {
                    if (t.Columns.Count > maxCols)
                    {
                        maxCols = t.Columns.Count;
                    }
                }

                for (int indexTable = 0; indexTable < dataSet.Tables.Count; indexTable++)
                {
                    var t = dataSet.Tables[indexTable];
                    string mtitle = string.Empty;
                    // Tables beyond the end of headers get no title row.
                    if (indexTable + 1 <= headers.Length)
                        mtitle = headers[indexTable];

                    if (!string.IsNullOrWhiteSpace(mtitle))
                    {
                        var frow = sh.CreateRow(13 + rowsCounter);  // first 13 lines for the report headers
                        var cell = frow.CreateCell(0);
                        cell.SetCellValue(mtitle);
                        // The title is merged across the table's own columns, from column 0 to its
                        // last column.
                        var cr = new CellRangeAddress(13 + rowsCounter, 13 + rowsCounter, 0, t.Columns.Count - 1);
                        sh.AddMergedRegion(cr);
                        rowsCounter++;
                    }
                   
                    var cols = sh.CreateRow(13 + rowsCounter);  // first 13 lines for the report headers
                    for (int colCounter = 0; colCounter < t.Columns.Count; colCounter++)
                    {
                        ICell col = cols.CreateCell(colCounter);
                        // DataColumn.ToString gives the column name, with the expression added
                        // when one is set.
                        col.SetCellValue(t.Columns[colCounter]?.ToString());
                    }
                    rowsCounter++;
                    for (var rowCounter = 0; rowCounter < t.Rows.Count; rowCounter++)
                    {
                        var values = sh.CreateRow(13 + rowsCounter);  // first 13 lines for the report headers
                        for (int colCounter = 0; colCounter < t.Columns.Count; colCounter++)
                        {
                            ICell value = values.CreateCell(colCounter);
                            
                            // Every value is written as text, numbers and dates included, in their
                            // plain ToString form.
                            value.SetCellValue(t.Rows[rowCounter][colCounter]?.ToString());
                            value.CellStyle = style1;
                            if (!string.IsNullOrEmpty(t.Rows[rowCounter][colCounter]?.ToString()))
                            {
                                // Column width follows the last non-empty value written to that
                                // column, plus 7 characters: a 10-character value gives 17 × 256 =
                                // 4352 units.
                                sh.SetColumnWidth(colCounter, (t.Rows[rowCounter][colCounter].ToString().Length + 7) * 256);
                            }
                        }
                        rowsCounter++;
                    }
                    // Skips one row and writes an empty row, which leaves a gap between tables.
                    rowsCounter++;
                    //add blank line between tables
                    sh.CreateRow(13 + rowsCounter);
                    rowsCounter++;

                }
                wb.Write(file); wb.Close();
            }
        }

        /// <summary>
        /// Writes several grids on Sheet1 one after another from row 13. Each grid has an optional
        /// title row merged across its columns and styled light grey through SetFont. Errors are
        /// swallowed without logging.
        /// </summary>
        public static void SaveGridToExcel(string FileName, POSGrid[] grids, string[] headers, bool onlyVisibleFields = false)
        {
            try
            {
                using (FileStream file = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    var wb = new XSSFWorkbook();
                    var sh = wb.CreateSheet("Sheet1");

                    var format = wb.GetCreationHelper();
                    var headerFont = (XSSFFont)wb.CreateFont();
                    var styles = new Dictionary<Color?, ICellStyle>();
                    int headersAndMetaInfoNumberOfLines = 0;
                    // Sized from headers, so headers needs at least as many entries as grids.
                    int[] columnsCountPerGrid = new int[headers.Count()];
                    int maxCols = grids.Max(m => m.Cols.Count);
                    for (int n = 0; n < grids.Count(); n++)
                    {
                        POSGrid grid = grids[n];
                        string gridHeader = headers[n];
                        // A blank header skips the title row for that grid, and its rows start
                        // right away.
                        if (!string.IsNullOrWhiteSpace(gridHeader))
                        {
                            var sheetGroupHeaderRow = sh.CreateRow(13 + headersAndMetaInfoNumberOfLines);  // first 13 lines for the report headers
                            var sheetGroupHeaderCell = sheetGroupHeaderRow.CreateCell(0);
                            sheetGroupHeaderCell.SetCellValue(gridHeader);
                            var cr = new CellRangeAddress(13 + headersAndMetaInfoNumberOfLines, 13 + headersAndMetaInfoNumberOfLines,
                                0, grid.Cols.Count - 1);
                            sh.AddMergedRegion(cr);
                            // LightGray is a key in the shared style cache, so every title shares
                            // the style made for the first one, and data rows with that back
                            // colour would too.
                            SetFont(styles, sheetGroupHeaderCell, headerFont, grid.Cols[0].StyleDisplay.Font, wb, Color.LightGray, null, TextAlignEnum.CenterCenter);
                            headersAndMetaInfoNumberOfLines++;
                        }
                        for (int r = 0; r < grid.Rows.Count; r++)
                        {
                            var row = sh.CreateRow(13 + headersAndMetaInfoNumberOfLines);  // first 13 lines for the report headers
                            CellStyle rowstyle = grid.Rows[r].Style;

                            for (int c = 0; c < grid.Cols.Count; c++)
                            {
                                if (!onlyVisibleFields || grid.Cols[c].Visible)
                                { 
                                    // Cells are placed at the grid's column index, so skipped
                                    // hidden columns leave empty gaps instead of closing up as in
                                    // the single-grid writer.
                                    ICell cell = row.CreateCell(c);
                                    if (r > 0)
                                    {
                                        if (!string.IsNullOrEmpty(grid.Rows[r][c]?.ToString()))
                                        {
                                            if (grid.Cols[c].DataType == typeof(System.DateTime))
                                            {
                                                DateTime d = new DateTime();
                                                if (DateTime.TryParse(grid.Rows[r][c]?.ToString(), out d))
                                                {
                                                    d = clsUtil.str2datetime(grid.Rows[r][c]?.ToString());
                                                    if (d.Year < 2000)
                                                    {
                                                        cell.SetCellValue("");
                                                    }
                                                    else
                                                    {
                                                        cell.SetCellValue(d.ToString(grid.Cols[c].Format));
                                                    }
                                                }
                                                else
                                                {
                                                    cell.SetCellValue(grid.Rows[r][c]?.ToString());
                                                }
                                            }
                                            else if (grid.Cols[c].DataType == typeof(double))
                                            {
                                                cell.SetCellValue(clsUtil.str2float(grid.Rows[r][c]?.ToString())
                                              .ToString(grid.Cols[c].Format));
                                            }
                                            else if (grid.Cols[c].DataType == typeof(decimal))
                                            {
                                                cell.SetCellValue(clsUtil.str2float(grid.Rows[r][c]
                                              ?.ToString())
                                              .ToString(grid.Cols[c].Format));
                                            }
                                            else if (grid.Cols[c].DataType == typeof(int))
                                            {
                                                cell.SetCellValue(clsUtil.str2int32(grid.Rows[r][c]
                                              ?.ToString()));
                                            }
                                            else
                                            {
                                                cell.SetCellValue(grid.Rows[r][c]
                                                  ?.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        cell.SetCellValue(grid.Rows[r][c]?.ToString());
                                    }
                                    if (rowstyle != null)
                                    {
                                        SetFont(styles, cell, headerFont, grid.Cols[c].StyleDisplay.Font, wb,
                                            rowstyle.BackColor,
                                            rowstyle.ForeColor, grid.Cols[c].TextAlign);
                                    }
                                    else
                                    {
                                        SetFont(styles, cell, headerFont, grid.Cols[c].StyleDisplay.Font, wb,
                                            Color.Empty, null,
                                        grid.Cols[c].TextAlign);
                                    }
                                    if (!string.IsNullOrEmpty(grid.Rows[r][c]?.ToString()))
                                    {
                                        sh.SetColumnWidth(c, (grid.Rows[r][c].ToString().Length + 7) * 256);
                                    }
                                }
                            } //for (int c = 0; c < grid.Cols.Count; c++)
                            headersAndMetaInfoNumberOfLines++;
                        } ///for (int r = 0; r < grid.Rows.Count; r++)
                        // Together with the next increment, this leaves a blank row between grids.
                        headersAndMetaInfoNumberOfLines++;
                        // The empty row is created after the increment above, so the next grid's
                        // rows start one row below it.
                        var emptyRow = sh.CreateRow(13 + headersAndMetaInfoNumberOfLines);  // first 13 lines for the report headers
                        headersAndMetaInfoNumberOfLines++;
                    }  // for (int n = 0; n < grids.Count(); n++)
                    wb.Write(file); wb.Close();
                } //using (FileStream file = new FileStream(FileName, FileMode.Create, FileAccess.Write))
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Lays out ExportPage tables on Sheet1 from row 13. Groups by Row go down the sheet and
        /// tables in a group go left to right. Each table's cells fill ColumnsPerRow columns per
        /// line with thin borders. An Arabic interface language makes the sheet right to left.
        /// </summary>
        public static void ExportPageToExcel(string fileName, ExportPage exportPage)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                var wb = new XSSFWorkbook();
                var sh = wb.CreateSheet("Sheet1");

                // A shared bordered style for all ordinary cells and for the whole merged title
                // area.
                var rowstyle = wb.CreateCellStyle();
                rowstyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                rowstyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                rowstyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                rowstyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;

                var fontStyle = wb.CreateFont();
                fontStyle.IsBold = true;
                fontStyle.FontHeightInPoints = 14;

                // The title style is bordered, centred both ways, and bold 14 point.
                var titleFontStyle = wb.CreateCellStyle();
                titleFontStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                titleFontStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                titleFontStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                titleFontStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                titleFontStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                titleFontStyle.VerticalAlignment = VerticalAlignment.Center;
                titleFontStyle.SetFont(fontStyle);

                bool rtl = false;
                if (clsConfig.GeteEmployeeLang() == "ARA")
                {
                    rtl = true;
                }
                if (rtl)
                {
                    sh.IsRightToLeft = true;
                }

                var groupedTables = exportPage.Tables.GroupBy(t => t.Row).OrderBy(g => g.Key);
                // The row pointer starts at 13 so ExcelHeader's merged block above stays clear.
                int sheetCounter = 13;
                foreach (var group in groupedTables)
                {
                    int startCol = 0;
                    int maxRows = 0;
                    foreach (PageTables table in group)
                    {
                        // A ColumnsPerRow of 0 makes the division below throw
                        // DivideByZeroException.
                        int columnsPerRow = table.ColumnsPerRow;
                        // Ceiling division: for example, 7 cells at 3 per row need (7 + 2) / 3 = 3
                        // rows.
                        int neededRows = (table.Cells.Count + columnsPerRow - 1) / columnsPerRow;
                        maxRows = Math.Max(maxRows, neededRows);

                        if (columnsPerRow == 1 && neededRows == 1)
                        {
                            // The width of a single-cell title depends on the layout of every
                            // group, not only the current one.
                            int titleWidth = groupedTables.Sum(g => g.Max(t => t.ColumnsPerRow)) - groupedTables.Sum(g => g.Count()) + groupedTables.Count();
                            if (titleWidth > 1)
                            {
                                var cr = new CellRangeAddress(sheetCounter, sheetCounter, startCol, startCol + titleWidth - 1);
                                sh.AddMergedRegion(cr);
                                for (int col = startCol; col <= startCol + titleWidth - 1; col++)
                                {
                                    // Every cell in the merged range gets the bordered style, so
                                    // the border is drawn around the whole title.
                                    var row = sh.GetRow(sheetCounter) ?? sh.CreateRow(sheetCounter);
                                    var cell = row.GetCell(col) ?? row.CreateCell(col);
                                    cell.CellStyle = rowstyle;
                                }
                            }
                            var titleRow = sh.GetRow(sheetCounter) ?? sh.CreateRow(sheetCounter);
                            var titleCell = titleRow.CreateCell(startCol);
                            titleCell.SetCellValue(table.Cells[0].Text);
                            titleCell.CellStyle = titleFontStyle;
                        }
                        else
                        {
                            for (int row = 0; row < neededRows; row++)
                            {
                                var excelRow = sh.GetRow(sheetCounter + row) ?? sh.CreateRow(sheetCounter + row);
                                for (int col = 0; col < columnsPerRow; col++)
                                {
                                    int cellIndex = row * columnsPerRow + col;
                                    var cell = excelRow.CreateCell(startCol + col);
                                    // Positions after the last cell in a partly filled final line
                                    // are created empty and unstyled.
                                    if (cellIndex < table.Cells.Count)
                                    {
                                        string cellText = table.Cells[cellIndex].Text;
                                        cell.SetCellValue(cellText);
                                        cell.CellStyle = rowstyle;
                                    }
                                }
                            }
                        }
                        // Tables in the same group sit side by side with one empty column between
                        // them.
                        startCol += columnsPerRow + 1;
                    }
                    // The next group starts one blank row below the tallest table in this group.
                    sheetCounter += maxRows + 1;
                }
                // Autosizing uses the cell count of the last row as the column count, so wider
                // rows higher up may not be covered.
                for (int c = 0; c <= sh.GetRow(sh.LastRowNum).LastCellNum; c++)
                {
                    sh.AutoSizeColumn(c);
                }
                wb.Write(file); wb.Close();
            }
        }

        /// <summary>
        /// Reads a delimited text file into a DataTable through an OLE DB text driver. Tab and
        /// custom formats change a machine-wide registry value while the read runs.
        /// </summary>
        public static class CSVParser
        {
            public enum TextFileType : int
            {
                CSVDelimited = 0,
                TabDelimited = 1,
                CustomDelimited = 2,
            }

            /// <summary>
            /// Returns null for a missing file. Otherwise the folder is the data source and the
            /// file name is the table, so the query reads just that one file.
            /// </summary>
            public static DataTable ParseCSV(string path, bool headerExist, TextFileType filetype, string delimiter)
            {
                if (!File.Exists(path))
                    return null;

                string fullPath = Path.GetFullPath(path);
                string fileName = Path.GetFileName(fullPath);
                string directory = Path.GetDirectoryName(fullPath);
                string header = "No";
                string format = "";
                string connectionString;
                if (headerExist)
                    header = "Yes";

                // Custom delimiters use the ACE provider with FMT=Delimited(x). CSV and tab use
                // Jet 4.0, which is only available to 32-bit processes, with the enum name as FMT.
                if (filetype == TextFileType.CustomDelimited)
                {
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=\"{0}\";Extended Properties=\"text;HDR={1};FMT={2};\"";
                    format = string.Format("Delimited({0})", delimiter);
                }
                else
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{0}\";Extended Properties=\"text;HDR={1};FMT={2};\"";
                    format = filetype.ToString();
                }

                string previousFormat = TextFileType.CSVDelimited.ToString();
                // The Jet text driver takes tab and custom delimiters from the machine registry
                // Format value, so it is set for this read and restored afterwards.
                if (filetype == TextFileType.CustomDelimited || filetype == TextFileType.TabDelimited)
                {
                    Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.Registry.LocalMachine;
                    // Needs write access to this LocalMachine key. OpenSubKey returns null when
                    // the key is missing, and GetValue then throws before the read starts.
                    Microsoft.Win32.RegistryKey textEngineKey = localMachine.OpenSubKey("SOFTWARE\\Microsoft\\Jet\\4.0\\Engines\\Text", true);
                    previousFormat = textEngineKey.GetValue("Format").ToString();
                    textEngineKey.SetValue("Format", format);
                    textEngineKey.Close();
                    localMachine.Close();
                }

                // Fills in the directory, the Yes or No header flag and the FMT value.
                connectionString = string.Format(connectionString, directory, header, format);
                // The file name goes inside brackets as it is, with no escaping.
                string query = "SELECT * FROM [" + fileName + "]";
                DataTable table = new DataTable();
                OleDbDataAdapter adapter = new OleDbDataAdapter(query, connectionString);
                try
                {
                    // Only InvalidOperationException is caught; the table is then returned empty.
                    adapter.Fill(table);
                }
                catch (InvalidOperationException)
                {
                }

                // The previous Format is written back once the read is done; if something throws
                // before this point, the changed value stays in place.
                if (filetype == TextFileType.CustomDelimited || filetype == TextFileType.TabDelimited)
                {
                    Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.Registry.LocalMachine;
                    Microsoft.Win32.RegistryKey textEngineKey = localMachine.OpenSubKey("SOFTWARE\\Microsoft\\Jet\\4.0\\Engines\\Text", true);
                    textEngineKey.SetValue("Format", previousFormat);
                    textEngineKey.Close();
                    localMachine.Close();
                }
                adapter.Dispose();
                return table;
            }
        }

        /// <summary>
        /// OLE DB helpers using the ACE provider: one lists the tables of an Excel workbook, the
        /// others read one of them into a DataTable or BindingSource. Errors are shown or
        /// swallowed, not thrown.
        /// </summary>
        public static class ExcelParser
        {
            public static BindingSource GetExcelSheetNamesAsBindingSource(string excelFile)
            {
                // A null check guards the binding, though GetExcelSheetNames always returns a
                // table, empty on error.
                DataTable sheetNames = GetExcelSheetNames(excelFile);
                BindingSource bs = null;
                if (sheetNames != null)
                {
                    bs = new BindingSource();
                    bs.DataSource = sheetNames;
                    // The BindingSource keeps its reference to the table, so it is still used
                    // after Dispose.
                    sheetNames.Dispose();
                }
                return bs;
            }

            public static DataTable GetExcelSheetNames(string excelFile)
            {
                OleDbConnection connection = null;
                DataTable sheetNames = new DataTable();
                try
                {
                    // HDR=YES makes the first row of each sheet the column names; the file path
                    // goes in without quotes.
                    string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + excelFile + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";
                    connection = new OleDbConnection(connectionString);
                    connection.Open();
                    // The table list includes named ranges as well as sheets; on any error, an
                    // empty table comes back.
                    sheetNames = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The connection is closed and disposed whether or not the schema read
                    // succeeded.
                    if (connection != null)
                    {
                        connection.Close();
                        connection.Dispose();
                    }
                }
                return sheetNames;
            }

            /// <summary>
            /// Load errors are shown inside LoadExcelFileToDataTable, which still returns a table,
            /// so a BindingSource is returned here even when the read failed.
            /// </summary>
            public static BindingSource LoadExcelFile(string filename, string worksheetname)
            {
                BindingSource bs = null;
                try
                {
                    DataTable dt = LoadExcelFileToDataTable(filename, worksheetname);
                    bs = new BindingSource();
                    bs.DataSource = dt;
                    // Disposing the DataTable does not clear its rows, so the BindingSource still
                    // shows them.
                    dt.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                return bs;
            }

            public static DataTable LoadExcelFileToDataTable(string filename, string worksheetname)
            {
                string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filename;
                connectionString += ";Extended Properties=\"Excel 12.0;HDR=YES;\"";
                // An empty table is returned if anything below throws, after the full exception
                // text is shown.
                DataTable dt = new DataTable();
                try
                {
                    // The worksheet name is used as given inside brackets, so sheet names need
                    // their "$" suffix.
                    string query = "SELECT * FROM [" + worksheetname + "]";
                    OleDbConnection connection = new OleDbConnection(connectionString);
                    connection.Open();
                    OleDbCommand command = new OleDbCommand(query, connection);
                    OleDbDataAdapter adapter = new OleDbDataAdapter(command);
                    adapter.Fill(dt);
                    adapter.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                return dt;
            }
        }
        #endregion
    }
}
