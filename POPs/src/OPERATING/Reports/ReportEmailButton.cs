/*
 * Writes report grids to a timestamped file in the temp folder, then opens a modal email dialog
 * given that file's path, with a wait indicator shown while the file is written. The overloads
 * differ in how the file is built: one grid to Excel plus a header, several sheets to Excel or
 * PDF, or an export page. The grid-array overload wraps each grid as a sheet and forwards as
 * Excel. Every exception is caught silently after hiding the indicator.
 */
using ZENMETOR.Util;
using Models;
using POPs.OPERATING.Settings;
using POPs.UTIL;
using System;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public static class ReportEmailButton
    {
        public static void OpenEmailDialog(string fileName, POSGrid grid, string ReportName, string From = null, string To = null, bool onlyVisibleFields = false)
        {
            string path;
            try
            {
                PME_Common.ShowPleaseWait(null);
                // The stamp has minute resolution, so repeating an export with the same file name
                // within one minute yields the same path.
                path = System.IO.Path.GetTempPath() + "\\" + fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xlsx";
                MenuUtil.SaveGridToExcel(path, grid, onlyVisibleFields);
                // Runs after the data is saved, so the header is applied to the file just written.
                MenuUtil.ExcelHeader(path, ReportName, From, To, grid.Cols.Count - 1);
                // Hidden before ShowDialog so the indicator does not stay up while the dialog
                // waits for the user.
                PME_Common.HidePleaseWait();
                using (F_SEND_EMAIL f_SEND_EMAIL = new F_SEND_EMAIL(path))
                {
                    f_SEND_EMAIL.ShowDialog();
                }
            }
            catch (Exception)
            {
                // Also reached when the dialog itself throws, after the indicator was already
                // hidden.
                PME_Common.HidePleaseWait();
            }
        }
        /// <summary>
        /// Forwards with export type "EXCEL", an empty report name and no date range.
        /// </summary>
        public static void OpenEmailDialog(string fileName, POSGrid[] grids) =>
            OpenEmailDialog(fileName, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(grids, m => new SheetGrid(m, null, false, true))), "EXCEL", "", null, null);

        public static void OpenEmailDialog(string fileName, SheetGrid[] sheets, string exportType, string ReportName, string From, string To)
        {
            string path;
            try
            {
                PME_Common.ShowPleaseWait(null);
                string extension = "";
                string text = exportType;
                // A null exportType, or any value other than "EXCEL" or "PDF", leaves the
                // extension empty, so the path ends at the timestamp.
                if (text != null)
                {
                    if (text == "EXCEL")
                    {
                        extension = ".xlsx";
                    }
                    else if (text == "PDF")
                    {
                        extension = ".pdf";
                    }
                }
                path = System.IO.Path.GetTempPath() + "\\" + fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmm") + extension;

                MenuUtil.SaveGrid(sheets, path, exportType, ReportName, From, To, true, false, false);
                PME_Common.HidePleaseWait();
                using (F_SEND_EMAIL f_SEND_EMAIL = new F_SEND_EMAIL(path))
                {
                    f_SEND_EMAIL.ShowDialog();
                }
            }
            catch (Exception)
            {
                PME_Common.HidePleaseWait();
            }
        }
        public static void OpenEmailDialog(string fileName, ExportPage exportPage, string ReportName, string From, string To)
        {
            string path;
            try
            {
                PME_Common.ShowPleaseWait(null);
                // Always given an .xlsx name, whatever the export page holds.
                path = System.IO.Path.GetTempPath() + "\\" + fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xlsx";
                MenuUtil.SaveGridToFiles(exportPage, false, ReportName, From, To, path);
                PME_Common.HidePleaseWait();
                using (F_SEND_EMAIL f_SEND_EMAIL = new F_SEND_EMAIL(path))
                {
                    f_SEND_EMAIL.ShowDialog();
                }
            }
            catch (Exception)
            {
                PME_Common.HidePleaseWait();
            }
        }
    }
}
