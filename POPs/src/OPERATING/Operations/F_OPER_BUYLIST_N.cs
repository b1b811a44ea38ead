/*
 * Lists SAH documents of one kind within a date range, optionally narrowed to one vendor, and lets
 * the user create, edit, delete, view the attached image of, or export one to PDF. The constructor
 * stores openType and then calls InitDate, which fills the date labels and triggers the first
 * LoadData. LoadData builds and runs the query, and DrawData copies each result row into the grid,
 * keeping the source DataRow in the row's UserData. The edit, delete, image and PDF handlers read
 * that UserData back. The vendor filter lives in txtVendor, with the name in Text and the code in
 * Tag.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.Enum;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_BUYLIST_N : POSForm
    {
        /// <summary>
        /// Chooses which documents the form lists and which mode F_OPER_PURCHASE_N opens in; it
        /// also picks the title shown in label1.
        /// </summary>
        public enum OpenType
        {
            PurchaseOrder,
            PurchaseReturn,
            StockRequest
        }

        /// <summary>
        /// Fixed for the form's lifetime. LoadData and DeleteBuyList map PurchaseReturn to HTYPE 24
        /// and both other values to 23, so PurchaseOrder and StockRequest list and delete the same
        /// documents.
        /// </summary>
        private readonly OpenType openType;
        public F_OPER_BUYLIST_N(OpenType openType)
        {
            InitializeComponent();
            // Must be assigned before InitDate, because InitDate calls LoadData, which reads
            // openType to choose the HTYPE filter.
            this.openType = openType;
            this.InitDate();
            switch (openType)
            {
                case OpenType.PurchaseOrder:
                    label1.Text = clsConfig.getmsg("5770");
                    break;
                case OpenType.PurchaseReturn:
                    label1.Text = clsConfig.getmsg("7943");
                    // Only PurchaseOrder keeps the PDF button, since btnPdf_Click always loads
                    // data with the PurchaseOrder intent.
                    btnPdf.Visible = false;
                    break;
                case OpenType.StockRequest:
                    label1.Text = clsConfig.getmsg("5798");
                    btnPdf.Visible = false;
                    break;

            }

        }





        /// <summary>
        /// Sets the default range to the seven days ending now. Both ends are written in the
        /// current culture's short date format, which btnFrom_Click, btnTo_Click and LoadData later
        /// parse back with the same culture.
        /// </summary>
        private void InitDate()
        {
            DateTime now = DateTime.Now;
            DateTime addDays = now.AddDays(-7);
            lblFrom.Text = addDays.ToString("d");
            lblTo.Text = now.ToString("d");
            // Loads the grid at once, so the form opens already showing the default range.
            this.btnSearch_MouseClick(null, null);
        }

        /// <summary>
        /// Seeds the picker with the current From date. If the new From is later than To, To is
        /// moved up to equal it, so the range is never inverted. The list then reloads with the new
        /// range.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE fSelDate = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
            {
                if (fSelDate.ShowDialog() == DialogResult.OK)
                {
                    lblFrom.Text = fSelDate.Result;
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblTo.Text = lblFrom.Text;
                    }
                    btnSearch_MouseClick(null, null);
                }
            }
        }


        /// <summary>
        /// Mirrors btnFrom_Click: a To earlier than From pulls From back to the same day, and the
        /// list reloads afterwards.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE fSelDate = new F_SEL_DATE(Convert.ToDateTime(lblTo.Text)))
            {
                if (fSelDate.ShowDialog() == DialogResult.OK)
                {
                    lblTo.Text = fSelDate.Result;
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblFrom.Text = lblTo.Text;
                    }
                    btnSearch_MouseClick(null, null);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only sets the filter and does not reload; Search or a date change is needed to apply it.
        /// Cancelling the picker keeps the previous vendor.
        /// </summary>
        private void btnVendor_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_OPER_VENDOR_POPUP_N fOperVendorPopupN = new F_OPER_VENDOR_POPUP_N())
            {
                if (fOperVendorPopupN.ShowDialog() == DialogResult.OK)
                {
                    this.txtVendor.Text = fOperVendorPopupN.SelectedVendorName;
                    this.txtVendor.Tag = fOperVendorPopupN.SelectedVendorCode;
                }
            }
        }

        /// <summary>
        /// txtVendor is disabled, so its Text is set only by the vendor pickers, which set Tag at
        /// the same time. A non-empty Text therefore means Tag holds a code. With no vendor chosen,
        /// the user picks one first, and that choice also becomes the list filter. Cancelling the
        /// picker opens nothing. After the purchase form closes, the list reloads whatever the
        /// outcome.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {

            if (string.IsNullOrEmpty(this.txtVendor.Text))
            {
                using (F_OPER_VENDOR_POPUP_N fOperVendorPopupN = new F_OPER_VENDOR_POPUP_N())
                {
                    if (fOperVendorPopupN.ShowDialog() == DialogResult.OK)
                    {
                        this.txtVendor.Text = fOperVendorPopupN.SelectedVendorName;
                        this.txtVendor.Tag = fOperVendorPopupN.SelectedVendorCode;

                        using (F_OPER_PURCHASE_N fOperPurchaseN = new F_OPER_PURCHASE_N(fOperVendorPopupN.SelectedVendorCode, fOperVendorPopupN.SelectedVendorName, this.openType))
                        {
                            fOperPurchaseN.ShowDialog();
                            this.LoadData();
                            return;
                        }
                    }

                }
            }
            else
            {
                using (F_OPER_PURCHASE_N fOperPurchaseN = new F_OPER_PURCHASE_N(this.txtVendor.Tag.ToString(), txtVendor.Text.Trim(), this.openType))
                {
                    fOperPurchaseN.ShowDialog();
                    this.LoadData();
                    return;
                }
            }

        }

        /// <summary>
        /// Reads the key fields from the DataRow that DrawData stored on the selected grid row.
        /// Passing hDate and hNo together with newPurchase = false opens that existing document
        /// instead of a new one. An exception from creating or showing the edit form is caught, and
        /// a message is shown instead of a reload.
        /// </summary>
        private void btnChange_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.Grid1.Row < 0) return;

            DataRow dr = Grid1.Rows[Grid1.Row].UserData as DataRow;
            string vendorName = dr["LASTNAME"].ToString();
            string vendorCode = dr["CUSTOMER_CODE"].ToString();
            string hDate = dr["HDATE"].ToString();
            string hNo = dr["HNO"].ToString();

            try
            {
                using (F_OPER_PURCHASE_N fOperPurchaseN = new F_OPER_PURCHASE_N(vendorCode, vendorName, hDate, hNo, this.openType))
                {
                    fOperPurchaseN.newPurchase = false;
                    fOperPurchaseN.ShowDialog();
                    this.LoadData();
                    return;
                }
            }
            catch
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    fBasMessage.ShowDialog();
                    return;
                }
            }
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing is deleted unless the confirmation dialog returns OK.
            if(this.Grid1.Row < 0) return;

            using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.YESNO))
            {
                if (fBasMessage.ShowDialog() == DialogResult.OK)
                {
                    this.DeleteBuyList();
                }
            }
        }

        /// <summary>
        /// The document is identified by HTYPE, HDATE and HNO. Single quotes in the values are
        /// doubled so they stay inside the SQL string literals. The grid reloads only when the
        /// statement succeeds; otherwise a message is shown and the old rows stay.
        /// </summary>
        private void DeleteBuyList()
        {
            DataRow dr = Grid1.Rows[Grid1.Row].UserData as DataRow;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("DELETE SAH WHERE HTYPE = '{0}' AND HDATE = '{1}' AND HNO = '{2}'", this.openType == OpenType.PurchaseReturn ? 24 : 23, dr["HDATE"].ToString().Replace("'", "''"), dr["HNO"].ToString().Replace("'", "''")));

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(sb.ToString()))
            {
                this.LoadData();
            }
            else
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fBasMessage.ShowDialog();
                }
            }
        }

        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Both dates become yyyyMMdd strings and are compared with BETWEEN, which includes both
        /// ends, so a range of one day puts the same string on both sides.
        /// </summary>
        private void LoadData()
        {
            string hDateFrom = Convert.ToDateTime(lblFrom.Text).ToString("yyyyMMdd");
            string hDateTo = Convert.ToDateTime(lblTo.Text).ToString("yyyyMMdd");
            // A null Tag, meaning no vendor has been chosen, becomes an empty code.
            string vendorCode = this.txtVendor.Tag == null ? "" : this.txtVendor.Tag.ToString().Replace("'", "''");

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.HDATE, A.HNO, B.LASTNAME, A.AMT, A.VAT, A.DISCOUNT, A.DiscType");
            sb.AppendLine(", A.TOTALAMT, A.SH_LINK");
            sb.AppendLine("     , C.LASTNAME AS EMPNAME, A.REG_DATE, A.REMA, B.CUSTOMER_CODE,A.InvNo,A.Image ");
            sb.AppendLine("  FROM SAH A");
            // The inner join drops documents whose CUSTOMER_CODE has no customer row. The left
            // join keeps documents with no matching employee, leaving EMPNAME null.
            sb.AppendLine(" INNER JOIN CUSTOMER B ON B.CUSTOMER_CODE = A.CUSTOMER_CODE");
            sb.AppendLine("  LEFT  JOIN EMPLOYEE C ON C.EMPLOYEE_CODE = A.REG_EMPCODE");
            if (this.openType == OpenType.PurchaseReturn)
            {
                sb.AppendLine(" WHERE HTYPE = '24'");
            }
            else
            {
                sb.AppendLine(" WHERE HTYPE = '23'");
            }
            sb.AppendLine(string.Format("   AND A.HDATE BETWEEN '{0}' AND '{1}'", hDateFrom, hDateTo));
            // With an empty code, '' = '' is true and every vendor matches. Otherwise only rows
            // with that exact CUSTOMER_CODE match.
            sb.AppendLine(string.Format("   AND ('' = '{0}' OR A.CUSTOMER_CODE = '{0}')", vendorCode));
            // Only documents whose PO_TYPE is null are listed.
            sb.AppendLine($"   AND A.PO_TYPE is null ");
            sb.AppendLine(" ORDER BY A.HDATE, A.HNO");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            // If the query fails, the grid is not redrawn, so it keeps its previous rows under the
            // error message.
            if (dbManager.SelectQuery(sb.ToString(), dtResult))
            {
                this.DrawData(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fBasMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Row 0 is the grid's header, so the row count is results + 1, and result i is written to
        /// grid row i + 1. For example, 3 results give 4 grid rows, with data in rows 1 to 3.
        /// </summary>
        private void DrawData(DataTable dtResult)
        {
            Grid1.Rows.Count = dtResult.Rows.Count + 1;

            //포맷
            Grid1.Cols[4].Format = POPs.UTIL.PME_Common.PriceFormat;       //AMT
            Grid1.Cols[5].Format = POPs.UTIL.PME_Common.PriceFormat;       //VAT
            Grid1.Cols[7].Format = POPs.UTIL.PME_Common.PriceFormat;       //DISCOUNT
            Grid1.Cols[8].Format = POPs.UTIL.PME_Common.PriceFormat;       //TOTALAMT

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Grid1.SetData(i + 1, 0, dtResult.Rows[i]["HDATE"].ToString());
                Grid1.SetData(i + 1, 1, dtResult.Rows[i]["InvNo"].ToString());
                Grid1.SetData(i + 1, 2, dtResult.Rows[i]["HNO"].ToString());
                Grid1.SetData(i + 1, 3, dtResult.Rows[i]["LASTNAME"].ToString());
                Grid1.SetData(i + 1, 4, dtResult.Rows[i]["AMT"].ToString());
                Grid1.SetData(i + 1, 5, dtResult.Rows[i]["VAT"].ToString());
                string dicountType = string.Empty;
                // DiscType "0" and "1" are translated to messages; any other value, including
                // null, leaves the cell empty.
                if (dtResult.Rows[i]["DiscType"].ToString() == "0")
                {
                    dicountType = clsConfig.getmsg(5758);
                }
                else if (dtResult.Rows[i]["DiscType"].ToString() == "1")
                {
                    dicountType = clsConfig.getmsg(7294);
                }
                Grid1.SetData(i + 1, 6, dicountType);
                Grid1.SetData(i + 1, 7, dtResult.Rows[i]["DISCOUNT"].ToString());
                Grid1.SetData(i + 1, 8, dtResult.Rows[i]["TOTALAMT"].ToString());
                Grid1.SetData(i + 1, 9, dtResult.Rows[i]["SH_LINK"].ToString());
                Grid1.SetData(i + 1, 10, dtResult.Rows[i]["EMPNAME"].ToString());
                Grid1.SetData(i + 1, 11, Convert.ToDateTime(dtResult.Rows[i]["REG_DATE"]).ToString("yyyy-MM-dd"));
                Grid1.SetData(i + 1, 12, dtResult.Rows[i]["REMA"].ToString());
                // A fixed label; Grid1_Click treats a click in column 13 as a request to show the
                // image.
                Grid1.SetData(i + 1, 13, "View Image");
                // The whole DataRow is kept here so the edit, delete, image and PDF handlers can
                // read columns the grid does not show, such as CUSTOMER_CODE and Image.
                Grid1.Rows[i + 1].UserData = dtResult.Rows[i];
            }
        }

        private void Grid1_Click(object sender, EventArgs e)
        {
            if (this.Grid1.Row == -1)
                return;
            // Only column 13 opens the viewer. Image is read with "as byte[]", so a value that is
            // not a byte array reaches the viewer as null.
            if (this.Grid1.Col == 13)
            {
                DataRow dr = Grid1.Rows[Grid1.Row].UserData as DataRow;
                byte[] img = dr["Image"] as byte[];

                using (F_OPER_DISP_IMG img_view = new F_OPER_DISP_IMG(img))
                {

                    img_view.ShowDialog();
                }
            }
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the view five rows per press without changing the selected row;
            // btnDown_MouseClick does the same downwards.
            Grid1.TopRow -= 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1.TopRow += 5;
        }


        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (this.Grid1.Row < 0) return;

            DataRow dr = Grid1.Rows[Grid1.Row].UserData as DataRow;
            string hDate = dr["HDATE"].ToString();
            string hNo = dr["HNO"].ToString();


            SaveFileDialog sdgSave = new SaveFileDialog();
            sdgSave.CheckPathExists = true;
            sdgSave.Filter = "PDF Document|*.pdf";
            sdgSave.DefaultExt = "*.txt";

            // The data is loaded before the save dialog appears. Because && short-circuits, the
            // dialog is shown only when both the first and second tables exist and have rows. The
            // PDF is written only if the user confirms a file name.
            DataSet pData = PurchaseRepository.LoadPurchaseData(hDate, hNo, LoadPurchaseDataIntent.PurchaseOrder);

            if (pData.Tables[0] != null && pData.Tables[0].Rows.Count > 0 &&
                    pData.Tables[1] != null && pData.Tables[1].Rows.Count > 0 && sdgSave.ShowDialog() == DialogResult.OK)
            {
                MenuUtil.CreatePdfReceiveStock(sdgSave.FileName, hNo, clsUtil.hdatestr2dtstr(hDate), pData.Tables[0], pData.Tables[1]);
            }
        }


    }
}
