/*
 * Shows the size rows for one menu item and saves its per-size prices. Size names and default
 * prices come from BAS_D rows with header code 'MS' that are not hidden. Prices stored for the
 * item in ITEM_SIZE replace those defaults, and the MS100 size falls back to the ITEM table for
 * any price still empty. The constructor stores the item code and then loads the grid. Save writes
 * every grid row back to ITEM_SIZE and reloads, and New opens a size picker and reloads after it
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_SIZING : POSForm
    {
        private bool IsNew = false;
        private string ItemCode;
        /// <summary>
        /// Holds the size rows from BAS_D, and each grid row keeps its source DataRow as UserData,
        /// so saving depends on this table.
        /// </summary>
        private DataTable dtSizes = new DataTable();
        private BackgroundWorker bWorker = new BackgroundWorker();
        private readonly object WorkerLock = new object();

        /// <summary>
        /// Filled by the constructor through clsConfig.getformat with a ref argument.
        /// </summary>
        private string PriceFormat = "";
        
        #region  Constructor
        /// <summary>
        /// InitializeComponent must run first because LoadSizes reads the grid's named columns.
        /// ItemCode must be set before LoadData because every ITEM_SIZE and ITEM query filters on
        /// it.
        /// </summary>
        public F_SET_MENU_SIZING(string _ItemCode)
        {
            InitializeComponent();
            clsConfig.getformat("110", ref this.PriceFormat);

            ItemCode = _ItemCode;

            LoadData();
        }

        #endregion

        #region  Load Data
        /// <summary>
        /// Any exception from loading is logged and swallowed, so the form still opens with
        /// whatever rows were added before the failure.
        /// </summary>
        private void LoadData()
        {
            try
            { 
                LoadSizes();
            }
            catch (System.Exception e )
            {
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error in Menu Size Form", ZENMETOR.Util.Log4NetLogger.LogType.Error, e);
            }
            

        }

        #endregion

        #region  Form Level
        private void F_SET_MENU_SIZE_Load(object sender, EventArgs e)
        {
            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Moves the grid's first visible row five rows up; btnDown_Click moves it five rows
            // down.
            grdSize.TopRow -= 5;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdSize.TopRow += 5;
        }
        #endregion

        #region  Grid Level
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the grid from dtSizes. For each size it checks ITEM_SIZE and ITEM, so one size
        /// can cost up to thirteen queries.
        /// </summary>
        private void LoadSizes()
        {
            StringBuilder StrSQL = new StringBuilder();
            // SizeCode joins the header code and the detail code, e.g. 'MS' + 100 gives 'MS100'.
            // FILED1 to FILED5 are the default prices for each channel.
            StrSQL.AppendLine("SELECT BASH_CODE + CONVERT(varchar,BASD_CODE) SizeCode,B.NAME,FILED1 AS Price,FILED2 AS DineIn,FILED3 AS QServe,FILED4 AS Delivery,FILED5 AS DriveThru FROM BAS_D B");
            StrSQL.AppendLine("WHERE B.BASH_CODE='MS' AND HIDE='0'");            
            
            clsDBProcess.DBSelect(StrSQL.ToString(), dtSizes, true);

            grdSize.Cols["Price"].Format = grdSize.SetGrid_ColFormat(POSGrid.GridFormatID.ePriceFormat);
            grdSize.Cols["DineIn"].Format = grdSize.SetGrid_ColFormat(POSGrid.GridFormatID.ePriceFormat);
            grdSize.Cols["QServe"].Format = grdSize.SetGrid_ColFormat(POSGrid.GridFormatID.ePriceFormat);
            grdSize.Cols["Delivery"].Format = grdSize.SetGrid_ColFormat(POSGrid.GridFormatID.ePriceFormat);
            grdSize.Cols["DriveThru"].Format = grdSize.SetGrid_ColFormat(POSGrid.GridFormatID.ePriceFormat);

            // Keeps only the fixed header row, so a reload does not add the rows again.
            grdSize.Rows.Count = 1;
            for (int i = 0; i < dtSizes.Rows.Count; i++)
            {
                Row r = grdSize.Rows.Add();
                string SizeCode = null;
                // This is an existence check: it is non-empty only when ITEM_SIZE already has a
                // row for this item and size. Visible reads that row's Active flag.
                string SortCode = clsDBProcess.DBSelect("SELECT SizeCode FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND SizeCode='" + SqlText(dtSizes.Rows[i]["SizeCode"].ToString()) + "'");
                string Visible = clsDBProcess.DBSelect("SELECT Active FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND SizeCode='" + SqlText(dtSizes.Rows[i]["SizeCode"].ToString()) + "'");

                string price = dtSizes.Rows[i]["Price"]?.ToString();
                string dineInPrice = dtSizes.Rows[i]["DineIn"]?.ToString();
                string qServePrice = dtSizes.Rows[i]["QServe"]?.ToString();
                string deliveryPrice = dtSizes.Rows[i]["Delivery"]?.ToString();
                string drivePhrough = dtSizes.Rows[i]["DriveThru"]?.ToString();

                // Item-specific prices replace the BAS_D defaults only when the ITEM_SIZE row
                // exists, even if its values are empty.
                if (!string.IsNullOrEmpty(SortCode))
                {
                    price = clsDBProcess.DBSelect("SELECT Price FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND SizeCode='" + SqlText(dtSizes.Rows[i]["SizeCode"].ToString()) + "'");
                    dineInPrice = clsDBProcess.DBSelect("SELECT DineIn FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND SizeCode='" + SqlText(dtSizes.Rows[i]["SizeCode"].ToString()) + "'");
                    qServePrice = clsDBProcess.DBSelect("SELECT QServe FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND SizeCode='" + SqlText(dtSizes.Rows[i]["SizeCode"].ToString()) + "'");
                    deliveryPrice = clsDBProcess.DBSelect("SELECT Delivery FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND SizeCode='" + SqlText(dtSizes.Rows[i]["SizeCode"].ToString()) + "'");
                    drivePhrough = clsDBProcess.DBSelect("SELECT DriveThru FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND SizeCode='" + SqlText(dtSizes.Rows[i]["SizeCode"].ToString()) + "'");
                }

                // For MS100 only, each price that is still empty is read from the matching column
                // of the ITEM row.
                if (dtSizes.Rows[i]["SizeCode"].ToString() == "MS100")
                {
                    SizeCode = dtSizes.Rows[i]["SizeCode"].ToString();
                    if (string.IsNullOrEmpty(price))
                    {
                        price = clsDBProcess.DBSelect("SELECT PRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'");
                    }

                    if (string.IsNullOrEmpty(dineInPrice))
                    {
                        dineInPrice = clsDBProcess.DBSelect("SELECT DINEINPRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'");
                    }

                    if (string.IsNullOrEmpty(qServePrice))
                    {
                        qServePrice = clsDBProcess.DBSelect("SELECT QSERVEPRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'");
                    }

                    if (string.IsNullOrEmpty(deliveryPrice))
                    {
                        deliveryPrice = clsDBProcess.DBSelect("SELECT DELIVERYPRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'");
                    }
                    if (string.IsNullOrEmpty(drivePhrough))
                    {
                        drivePhrough = clsDBProcess.DBSelect("SELECT DRIVETHRUPRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'");
                    }

                }

                // Column 0 is checked only when Active is exactly "1", so sizes with no ITEM_SIZE
                // row show unchecked.
                r[0] = Visible == "1";
                r["Size"] = dtSizes.Rows[i]["NAME"].ToString();
                // Each price string is parsed with clsUtil.str2float and reformatted with the
                // shared price format before it is displayed.
                r["Price"] = clsUtil.str2float(price, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                r["DineIn"] = clsUtil.str2float(dineInPrice, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                r["QServe"] = clsUtil.str2float(qServePrice, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                r["Delivery"] = clsUtil.str2float(deliveryPrice, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                r["DriveThru"] = clsUtil.str2float(drivePhrough, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                // Saving reads SizeCode from this DataRow, because the grid itself has no
                // size-code column.
                r.UserData = dtSizes.Rows[i];
            }
        }

        #endregion
        #region  Button Level
        /// <summary>
        /// Reloading after the save shows the values as stored. On an exception the error is logged
        /// and the failure dialog is shown. Rows before the failing row stay written, because each
        /// row runs as its own statement.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                grdSize.Focus();

                InsertMenuSizes();
                LoadSizes();
            }
            catch (System.Exception s)
            {

                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Error in Saving Menu Sizes", ZENMETOR.Util.Log4NetLogger.LogType.Error, s);
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
            }
            
        }

        /// <summary>
        /// The grid is reloaded after the picker closes, whatever the dialog result, so any size
        /// added there appears.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            using (F_SEL_SIZE F_SEL_SIZE = new F_SEL_SIZE(new string[] { "btnSelect" }))
            {
                F_SEL_SIZE.ShowDialog();
                LoadSizes();
            }
        }
        #endregion
        
        #region  Data Processing

        /// <summary>
        /// Numbers the visible sizes in grid order. First it clears every SortCode for the item.
        /// Each checked row then gets MAX(SortCode) over active rows + 1, and MAX skips the cleared
        /// NULLs. Example: rows checked, unchecked, checked get 1, NULL and 2. Because each row
        /// reads the sort code left by the rows before it, the loop must stay in this order.
        /// </summary>
        private void InsertMenuSizes()
        {
            //reset sort code
            clsDBProcess.DBExec("UPDATE ITEM_SIZE SET SortCode=NULL WHERE ItemCode='" + SqlText(ItemCode) + "'");
            //Insert size
            for (int i = 1; i < grdSize.Rows.Count; i++)
            {
                
                StringBuilder StrSQL = new StringBuilder();
                
                Row r = grdSize.Rows[i];
                string SizeCode = ((DataRow)r.UserData)["SizeCode"].ToString();

                // ISNULL makes the first visible row get 1 when no active row has a SortCode yet.
                string sortCode = clsDBProcess.DBSelect("SELECT ISNULL(MAX(SortCode),0)+1 FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND Active='1'");
                double Price = clsUtil.str2float(r["Price"]?.ToString(), false);
                double DineIn = clsUtil.str2float(r["DineIn"]?.ToString(), false);
                double QServe = clsUtil.str2float(r["QServe"]?.ToString(), false);
                double Delivery = clsUtil.str2float(r["Delivery"]?.ToString(), false);
                double DriveThru = clsUtil.str2float(r["DriveThru"]?.ToString(), false);
                // A cell is treated as checked only when its text, in lower case, is "true".
                string Visible = r[0].ToString().ToLower() == "true" ? "1" : "0";
                string SortCode = Visible == "1" ? sortCode : null;

                // One batch per row: it inserts when the item and size pair has no ITEM_SIZE row,
                // and otherwise updates that row's prices, Active flag and SortCode.
                StrSQL.AppendLine("IF NOT EXISTS (SELECT SizeCode FROM ITEM_SIZE WHERE ItemCode='" + SqlText(ItemCode) + "' AND SizeCode='" + SqlText(SizeCode) + "')");
                StrSQL.AppendLine("BEGIN");
                StrSQL.AppendLine("INSERT INTO ITEM_SIZE(SizeCode,ItemCode,Price,DineIn,QServe,Delivery,DriveThru,SortCode,Active)");
                StrSQL.AppendLine(string.Format("VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')",SqlText(SizeCode),SqlText(ItemCode),Price,DineIn,QServe,Delivery,DriveThru,SqlText(sortCode),Visible));
                StrSQL.AppendLine("END");
                StrSQL.AppendLine("ELSE");
                StrSQL.AppendLine("UPDATE ITEM_SIZE");
                // SortCode is written unquoted through GetValueOrNULL. Checked rows pass their
                // computed number and unchecked rows pass null.
                StrSQL.AppendLine(string.Format("SET Price='{0}',DineIn='{1}',QServe='{2}',Delivery='{3}',DriveThru='{4}',Active='{5}',SortCode={6}",Price,DineIn,QServe,Delivery,DriveThru,Visible,DorteRel.Helper.Util.GetValueOrNULL(SqlText(SortCode))));
                StrSQL.AppendLine("WHERE SizeCode='" + SqlText(SizeCode) + "' AND ItemCode='" + SqlText(ItemCode) + "'");
                clsDBProcess.DBExec(StrSQL.ToString());
            }

            // The success dialog is shown here, once all rows are written and before the caller
            // reloads the grid.
            POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
        }
        #endregion


    }
}
