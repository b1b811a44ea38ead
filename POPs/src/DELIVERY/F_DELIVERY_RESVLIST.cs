/*
 * Lists delivery holds from DELIVERY_RESV, newest first, and lets the user proceed with one or
 * delete holds. LoadResvList fills m_dtResvList from the database, then DrawResvList copies each
 * table row into grdResvList in the same order. The button handlers depend on that order: grid row
 * N corresponds to table row N-1. Proceed opens the main form's delivery screen for the selected
 * phone and deletes the hold once a delivery is placed. Delete asks for confirmation and calls
 * DeleteReservation. Each change ends with LoadResvList, so the grid is rebuilt from the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ZENMETOR.Util;
using PrinoVio;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.DELIVERY
{
    public class F_DELIVERY_RESVLIST : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Main form used to open the delivery screen; its DeliveryFalg_main is read after that
        /// screen returns.
        /// </summary>
        private PrinoVio.F_MAIN_N frmMain;
        /// <summary>
        /// Query result behind the grid; click handlers index it by grid row minus one to get
        /// PHONE, SNO and LINE.
        /// </summary>
        DataTable m_dtResvList = new DataTable();

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private IContainer components = null;
        private PBIconButton btnClose;
        private POSLabel lbl_FCaption;
        private POSPanel pnlCenter;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSGrid grdResvList;
        private POSTableLayoutPanel pnlFlow0;
        private PBBImgButton btnCustomerInfo;
        private PBBImgButton btnNext;
        private PBBImgButton btnPrev;
        private PBBImgButton btnDelete;

        public F_DELIVERY_RESVLIST(PrinoVio.F_MAIN_N _frmMain) : base(true)
        {
            InitializeComponent();
            // Stored after the layout is built; only the Proceed handler uses it.
            this.frmMain = _frmMain;
        }

        private void F_DELIVERY_RESVLIST_Load(object sender, EventArgs e)
        {
            // First fetch happens when the form loads.
            LoadResvList();
        }

        private void LoadResvList()
        {
            // Builds the select, fills m_dtResvList, and redraws the grid only if the select
            // succeeded.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT DR.REG_DATE, DR.LINE, DR.SNO, DR.PHONE ");
            // Null address parts become empty strings, so one missing part does not blank the
            // whole address.
            sbQuery.AppendLine("     , (ISNULL(C.ADDRESS2, '') + ' ' + ISNULL(C.ADDR_STREET, '') + ' ' + ISNULL(C.ADDR_ALIAS, '') + ' ' + ISNULL(C.ADDRESS1, '')) AS ADDRESS ");
            sbQuery.AppendLine("     , dbo.F_GETCUSTOMERNAME(C.CUSTOMER_CODE) AS NAME ");
            sbQuery.AppendLine("FROM DELIVERY_RESV DR ");
            sbQuery.AppendLine("LEFT OUTER JOIN CUSTOMER C");
            // A caller is matched to a customer by either the landline or the mobile number. Holds
            // with no matching customer still appear, with a blank name.
            sbQuery.AppendLine("ON DR.PHONE = C.PHONE OR DR.PHONE = C.MOBILE");
            // Newest holds come first, so the top grid row is the latest hold.
            sbQuery.AppendLine("ORDER BY DR.REG_DATE DESC ");

            // Nonzero is treated as failure.
            int ret = clsDBProcess.DBSelect(sbQuery.ToString(), m_dtResvList, true, true);
            // On a failed select, an error is shown and the grid is not redrawn.
            if (ret != 0)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240"))) { msg.ShowDialog(); }
                return;
            }

            DrawResvList();
        }

        /// <summary>
        /// Rebuilds the grid from m_dtResvList with one grid row per table row, in table order.
        /// </summary>
        private void DrawResvList()
        {
            // Setting the count to 1 keeps only the header row. Redrawing therefore replaces the
            // rows rather than appending to them.
            this.grdResvList.Rows.Count = 1;
            foreach (DataRow drItem in m_dtResvList.Rows)
            {
                // Appends a blank row at the end; its cells are then set by column key.
                C1.Win.C1FlexGrid.Row gridRow = grdResvList.AddItem(String.Empty);
                // Shows month, day and 24-hour time, e.g. a hold made at 2:05 PM on 3 July shows
                // as "07-03 14:05".
                gridRow["DATE"] = Convert.ToDateTime(drItem["REG_DATE"].ToString()).ToString("MM-dd HH:mm"); //DATETIME
                gridRow["LINE"] = drItem["LINE"].ToString(); //LINE
                gridRow["PHONE"] = drItem["PHONE"].ToString(); //PHONE
                gridRow["ADDRESS"] = drItem["ADDRESS"].ToString(); //ADDRESS
                // NAME is null when no customer matched. ToString on a DBNull value yields an
                // empty string, so the cell is blank.
                gridRow["NAME"] = drItem["NAME"].ToString(); //NAME
            }
        }

        /// <summary>
        /// Opens the delivery order screen for the selected hold's phone.
        /// </summary>
        private void btnCustomerInfo_Click(object sender, EventArgs e)
        {
            //처음 Row는 상단타이틀이므로 이거나 선택한 Row가 없으면 리턴
            if (this.grdResvList.Rows.Count == 1 || grdResvList.RowSel < 1)
            {
                return;
            }

            // Grid row 0 is the header, so grid row N maps to DataTable row N-1. This holds only
            // while DrawResvList adds rows in table order with no sorting; the grid has sorting
            // switched off.
            string strPhone = m_dtResvList.Rows[this.grdResvList.RowSel - 1]["PHONE"].ToString();
            // SNO identifies this exact hold, so only it is removed later, not other holds sharing
            // the phone.
            string strSNO = m_dtResvList.Rows[this.grdResvList.RowSel - 1]["SNO"].ToString();
            int Line = Convert.ToInt32(m_dtResvList.Rows[this.grdResvList.RowSel - 1]["LINE"]);
            frmMain.ShowDelivery_CT(strPhone, true, true);

            // The hold is cleared only when the main form reports the delivery was placed. If the
            // order screen is cancelled, the hold stays in the list.
            if (frmMain.DeliveryFalg_main)
            {
                // False keeps the SNO condition, so only the hold just processed is deleted.
                DeleteReservation(strPhone, strSNO, false);
            }
            // Reload either way, so the list reflects any change made while the order screen was
            // open.
            LoadResvList();
        }

        /// <summary>
        /// Uses the grid's current row (Row) with the same minus-one mapping to the table.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //선택된 번호가 없으면 리턴
            if (grdResvList.Row < 1)
            {
                // Row below 1 means the header or no row, so the user is told to choose one first.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5490"))) { msg.ShowDialog(); }
                return;
            }

            string strPhone = m_dtResvList.Rows[this.grdResvList.Row - 1]["PHONE"].ToString();
            string strSNO = m_dtResvList.Rows[this.grdResvList.Row - 1]["SNO"].ToString();

            // The number of holds sharing this phone decides the prompt. With one hold, the user
            // gets a plain yes/no. With several, they choose between removing every hold for the
            // phone or only the selected one.
            DataRow[] drResvList = m_dtResvList.Select("PHONE = '" + strPhone + "'");

            // Both branches assign a dialog, so the Dispose call at the end always has an object
            // to release.
            F_BAS_MESSAGE msgResv = null;
            if (drResvList.Length == 1)
            {
                msgResv = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5176"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109"));
                // OK is the yes answer. Any other result leaves the hold in place.
                DialogResult dr = msgResv.ShowDialog();
                if (dr == DialogResult.OK) //Yes
                {
                    DeleteReservation(strPhone, strSNO, false);
                    LoadResvList();
                }
            }
            else
            {
                // A three-way prompt. OK deletes all holds for the phone, No deletes only the
                // selected one, and any other result does nothing.
                msgResv = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1310"), clsConfig.getmsg("1613"), clsConfig.getmsg("6475"), clsConfig.getmsg("1100"));
                switch (msgResv.ShowDialog())
                {
                    case DialogResult.OK: //Last
                        // Passing true drops the SNO condition, so every hold for this phone is
                        // deleted.
                        DeleteReservation(strPhone, strSNO, true);
                        LoadResvList();
                        break;
                    case DialogResult.No: //Selected
                        DeleteReservation(strPhone, strSNO, false);
                        LoadResvList();
                        break;
                };
            }
            msgResv.Dispose();
        }

        /// <summary>
        /// Deletes one hold by phone and SNO, or every hold for the phone when _bAllFlag is true.
        /// It does not refresh the grid; callers run LoadResvList afterwards.
        /// </summary>
        private void DeleteReservation(string _strPhone, string _strSno, bool _bAllFlag)
        {
            string strQuery = string.Empty;

            // Single quotes are doubled so the phone and SNO stay inside their SQL string
            // literals. A null value becomes an empty string.
            strQuery = "DELETE DELIVERY_RESV" + Environment.NewLine
                       + "WHERE PHONE = '" + (_strPhone ?? string.Empty).Replace("'", "''") + "'" + Environment.NewLine;
            // Without the SNO condition, the statement removes all holds for the phone.
            if (!_bAllFlag)
            {
                strQuery += "AND SNO = '" + (_strSno ?? string.Empty).Replace("'", "''") + "'";
            }

            // A nonzero result shows an error. The callers still reload, so the grid shows what
            // the database actually holds.
            int ret = clsDBProcess.DBExec(strQuery, true, false);
            if (ret != 0)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240"))) { msg.ShowDialog(); }
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Moves the view by 12 rows, one screenful, because the grid has no scroll bars.
            grdResvList.TopRow -= 12;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Scrolls down one screenful of 12 rows, the counterpart of btnPrev.
            grdResvList.TopRow += 12;
        }

        private void pnlFlow0_Paint(object sender, PaintEventArgs e)
        {
            // Reloads the list from the database whenever this panel repaints.
            LoadResvList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form and reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Releases the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, panel Paint and button Click handlers. It also
        /// configures the grid as read-only with whole-row selection, no sorting, no dragging and
        /// no scroll bars.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DELIVERY_RESVLIST));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlFlow0 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCustomerInfo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdResvList = new ZENMETOR.Util.POSGrid();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pnlFlow0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResvList)).BeginInit();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.pnlFlow0);
            this.pnlCenter.Controls.Add(this.grdResvList);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(5, 49);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1014, 714);
            this.pnlCenter.TabIndex = 334;
            // 
            // pnlFlow0
            // 
            this.pnlFlow0.ColumnCount = 1;
            this.pnlFlow0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlFlow0.Controls.Add(this.btnDelete, 0, 1);
            this.pnlFlow0.Controls.Add(this.btnCustomerInfo, 0, 0);
            this.pnlFlow0.Controls.Add(this.btnNext, 0, 4);
            this.pnlFlow0.Controls.Add(this.btnPrev, 0, 3);
            this.pnlFlow0.Location = new System.Drawing.Point(890, 19);
            this.pnlFlow0.Name = "pnlFlow0";
            this.pnlFlow0.RowCount = 5;
            this.pnlFlow0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlFlow0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlFlow0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlFlow0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlFlow0.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlFlow0.Size = new System.Drawing.Size(111, 677);
            this.pnlFlow0.TabIndex = 190;
            this.pnlFlow0.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFlow0_Paint);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(3, 86);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(105, 77);
            this.btnDelete.TabIndex = 337;
            this.btnDelete.Tag = "";
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCustomerInfo
            // 
            this.btnCustomerInfo.BackColor = System.Drawing.Color.White;
            this.btnCustomerInfo.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnCustomerInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomerInfo.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomerInfo.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnCustomerInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCustomerInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCustomerInfo.LanguageID = "5516";
            this.btnCustomerInfo.Location = new System.Drawing.Point(3, 3);
            this.btnCustomerInfo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomerInfo.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnCustomerInfo.Name = "btnCustomerInfo";
            this.btnCustomerInfo.Size = new System.Drawing.Size(105, 77);
            this.btnCustomerInfo.TabIndex = 336;
            this.btnCustomerInfo.Tag = "";
            this.btnCustomerInfo.Text = "Proceed";
            this.btnCustomerInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomerInfo.Click += new System.EventHandler(this.btnCustomerInfo_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.White;
            this.btnNext.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnNext.ForeColor = System.Drawing.Color.DimGray;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(3, 597);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(105, 77);
            this.btnNext.TabIndex = 335;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.White;
            this.btnPrev.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnPrev.ForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(3, 514);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(105, 77);
            this.btnPrev.TabIndex = 334;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // grdResvList
            // 
            this.grdResvList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdResvList.AllowEditing = false;
            this.grdResvList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdResvList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdResvList.BackColor = System.Drawing.Color.White;
            this.grdResvList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdResvList.BRightSearch = false;
            this.grdResvList.busepos = true;
            this.grdResvList.ColumnInfo = resources.GetString("grdResvList.ColumnInfo");
            this.grdResvList.EditOptions = C1.Win.C1FlexGrid.EditFlags.AllowDelete;
            this.grdResvList.ExtendLastCol = true;
            this.grdResvList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdResvList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdResvList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdResvList.Location = new System.Drawing.Point(13, 19);
            this.grdResvList.Margin = new System.Windows.Forms.Padding(0);
            this.grdResvList.Name = "grdResvList";
            this.grdResvList.Rows.Count = 1;
            this.grdResvList.Rows.DefaultSize = 21;
            this.grdResvList.Rows.MinSize = 46;
            this.grdResvList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdResvList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdResvList.Size = new System.Drawing.Size(874, 677);
            this.grdResvList.StyleInfo = resources.GetString("grdResvList.StyleInfo");
            this.grdResvList.TabIndex = 189;
            this.grdResvList.Tag = "1292|6028|1267|1263|5440";
            this.grdResvList.TagEx = null;
            this.grdResvList.Tree.Column = 0;
            this.grdResvList.Tree.LineColor = System.Drawing.Color.White;
            this.grdResvList.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.grdResvList.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines;
            this.grdResvList.UseAutoSizeCol = false;
            this.grdResvList.UserData2 = null;
            this.grdResvList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2003;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(997, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 680);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 680);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 697);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(1014, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(980, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(997, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(1014, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(980, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(997, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 333;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(275, 32);
            this.lbl_FCaption.TabIndex = 333;
            this.lbl_FCaption.Tag = "";
            this.lbl_FCaption.Text = "Delivery Hold List";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_DELIVERY_RESVLIST
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_DELIVERY_RESVLIST";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_DELIVERY_RESVLIST_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlFlow0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResvList)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
