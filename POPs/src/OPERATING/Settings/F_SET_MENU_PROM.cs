/*
 * Lists promotion headers in a grid and lets the user add one, edit one or flip its active flag.
 * Loading runs a BackgroundWorker whose DoWork queries ItemPromotionH with a per-header detail
 * count, then hands the result to the UI thread through Invoke, where DrawPromotions fills the
 * grid. The worker field and WorkerLock are shared between that fill and btnClose, which requests
 * cancellation. New, edit and toggle each reload the whole list afterwards by calling LoadData
 * again. Edit and toggle stay disabled until a grid click selects a row.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.ComponentModel;
using ZENMETOR.Util;

using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public class F_SET_MENU_PROM : POSForm
    {
        public F_SET_MENU_PROM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the most recent worker. LoadData replaces it, and DrawPromotions, btnClose and the
        /// completion handler all read this field rather than the event sender.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Taken once for each row that DrawPromotions adds.
        /// </summary>
        private readonly object WorkerLock = new object();

        #region Events

        /// <summary>
        /// Only failures in starting the load are caught and logged here; in that case the form
        /// still opens with just the header row.
        /// </summary>
        private void F_SET_MENU_PROM_Load(object sender,EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading New Promotion Page", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void LoadData()
        {
            // A new worker is created on every reload; the previous one is disposed in its
            // completion handler.
            worker = new BackgroundWorker();
            // Needed for btnClose's CancelAsync, which throws InvalidOperationException on a
            // worker without cancellation support.
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns or throws. e.Error is not examined, so a
        /// failed select leaves the grid as it was.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender,RunWorkerCompletedEventArgs e)
        {
            if(worker != null)
            {
                worker.Dispose();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so LoadPromotions must not touch controls directly.
        /// </summary>
        private void Worker_DoWork(object sender,DoWorkEventArgs e)
        {
            LoadPromotions();
        }

        #endregion

        #region Methods

        private void LoadPromotions()
        {
            StringBuilder sb = new StringBuilder();
            // The leading '0' [No] is a placeholder column; the displayed number is written per
            // row as i + 1. MenuCount is the number of detail rows in ItemPromotionD for each
            // header.
            sb.AppendLine("SELECT '0' [No],*,(SELECT COUNT(*) FROM ItemPromotionD WHERE PromID=IH.PromID) MenuCount FROM ItemPromotionH IH");
            sb.AppendLine("ORDER BY StartDate,EndDate");
            // DrawPromotions reads only the first table of dsResult.
            DBManager dbmgr = cGlobal.GetDBManager("COMMON");
            DataSet dsResult = new DataSet();
            if(dbmgr.SelectQuery(sb.ToString(),dsResult))
            {
                // Invoke blocks this worker thread until DrawPromotions finishes on the UI thread.
                // The worker therefore stays busy for the whole fill, and btnClose can still
                // cancel it.
                this.Invoke((MethodInvoker)delegate { DrawPromotions(dsResult); });
            }
            else
            {
                // A failed select surfaces as an exception inside DoWork, so it reaches
                // RunWorkerCompleted rather than the Load handler's catch.
                throw new Exception("");
            }
        }

        /// <summary>
        /// Runs on the UI thread. Example: three result rows become grid rows 1 to 3, numbered "1",
        /// "2" and "3"; if cancellation is seen before the third, only two are added.
        /// </summary>
        private void DrawPromotions(DataSet dsResult)
        {
            DataTable dtPromotions = dsResult.Tables[0];
            // Row 0 is the fixed header row, so resetting the count to 1 clears the previous list
            // and keeps the column captions.
            grdPromotions.Rows.Count = 1;
            for(int i = 0;i < dtPromotions.Rows.Count;i++)
            {
                // Each row is added under WorkerLock and only after checking CancellationPending,
                // so Close stops the fill between rows instead of partway through one.
                lock(WorkerLock)
                {
                    if(worker.CancellationPending)
                    {
                        break;
                    }

                    // The column keys written below must match the grid's columns. StartTime and
                    // EndTime come from the StartDate and EndDate fields, and GetCount comes from
                    // FreeCount.
                    Row rw = grdPromotions.Rows.Add();
                    rw["No"] = (i + 1).ToString();
                    rw["MenuCount"] = dtPromotions.Rows[i]["MenuCount"].ToString();
                    rw["StartTime"] = dtPromotions.Rows[i]["StartDate"].ToString();
                    rw["EndTime"] = dtPromotions.Rows[i]["EndDate"].ToString();
                    rw["BuyCount"] = dtPromotions.Rows[i]["BuyCount"].ToString();
                    rw["GetCount"] = dtPromotions.Rows[i]["FreeCount"].ToString();

                    // Active arrives as a bit column whose string form is "True" or "False";
                    // comparing lowercase text handles either casing. Inactive rows keep their
                    // place and only get the "Deleted" style.
                    if(dtPromotions.Rows[i]["Active"].ToString().ToLower() == "false")
                    {
                        rw.Style = grdPromotions.Styles["Deleted"];
                    }

                    // The source DataRow travels with the grid row, so the click, edit and toggle
                    // handlers read PromID and Active from it without another query.
                    rw.UserData = dtPromotions.Rows[i];
                }
            }
        }

        #endregion
        #region MenuPromotionList Click Event
        private void grdPromotions_Click(object sender, EventArgs e)
        {
            if (grdPromotions.Row < 0)
            {
                return;
            }
            // The button caption follows the state of the selected promotion; a value other than
            // "true" or "false" leaves the caption unchanged.
            string Active = ((DataRow)grdPromotions.Rows[grdPromotions.Row].UserData)["Active"].ToString();
            if (Active.ToLower() == "false")
                btnToggle.Text = clsConfig.getmsg("6135");
            else if (Active.ToLower() == "true")
                btnToggle.Text = clsConfig.getmsg("1160");

            // Once enabled, both buttons stay enabled across reloads; nothing in this form
            // disables them again.
            btnEdit.Enabled = true;
            btnToggle.Enabled = true;
        }
        #endregion
        #region UI Controls Event
        #region Close
        private void btnClose_Click(object sender,EventArgs e)
        {
            // Cancellation is only requested; DrawPromotions notices it at its next row.
            if(worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
            }
            // Setting DialogResult before Close lets a caller using ShowDialog see Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
        #region Keyboard
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }
        #endregion
        #region Add New Promotion
        private void btnNew_Click(object sender,EventArgs e)
        {
            // The dialog is shown modally and disposed on return; its DialogResult is not read.
            using(F_ADD_MENU_PROM frm = new F_ADD_MENU_PROM())
            {
                frm.ShowDialog();
            }

            // The list is reloaded after the dialog closes whatever its result, so changes saved
            // there show up at once.
            LoadData();
        }
        #endregion
        #region Edit Promotion
        private void btnEdit_Click(object sender,EventArgs e)
        {
            // The button starts disabled and is only enabled by a grid click that found a row; a
            // reload can still leave no data row selected.
            if (grdPromotions.Row < 0 || grdPromotions.Rows[grdPromotions.Row].UserData == null)
            {
                return;
            }
            // PromID is read as text from the DataRow stored in UserData and passed to the
            // constructor overload taking an id, unlike the parameterless one used by New.
            string PromID = ((DataRow)grdPromotions.Rows[grdPromotions.Row].UserData)["PromID"].ToString();
            using(F_ADD_MENU_PROM frm = new F_ADD_MENU_PROM(PromID))
            {
                frm.ShowDialog();
            }

            LoadData();
        }
        #endregion    
        #region Delete
        /// <summary>
        /// Wired to btnToggle.Click in InitializeComponent. It rewrites Active and reloads; it does
        /// not remove the row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A selected row without UserData throws inside the try and ends in the failure
            // dialog.
            if (grdPromotions.Row < 0)
            {
                return;
            }

            try
            {
                string PromID = ((DataRow)grdPromotions.Rows[grdPromotions.Row].UserData)["PromID"].ToString();
                StringBuilder sb = new StringBuilder();
                string Active = ((DataRow)grdPromotions.Rows[grdPromotions.Row].UserData)["Active"].ToString();
                // Each press flips the stored flag: an active row is set to '0', any other value
                // to '1'. Single quotes in PromID are doubled so the value stays inside its string
                // literal.
                sb.AppendLine("UPDATE ItemPromotionH SET Active='" + (Active.ToLower() == "true" ? "0" : "1") + "' WHERE PromID='" + PromID.Replace("'", "''") + "'");
                clsDBProcess.DBExec(sb.ToString(), true, false);

                // The success dialog appears before the reload, which then runs in the background.
                PME_Common.ShowSaveSucessfulDialog();
                LoadData();
            }
            catch (Exception ex)
            {
                // Any exception from building or running the update lands here, and the grid is
                // not reloaded.
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error While Deleting Promotion", Log4NetLogger.LogType.Error,ex);
            }
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private POSLabel label17;
        private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSGrid grdPromotions;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnToggle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEdit;

        /// <summary>
        /// Releases the designer container's components before the base form is disposed.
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
        /// The column keys and the "Deleted" style used by DrawPromotions must exist in the
        /// ColumnInfo and StyleInfo resource strings loaded here. Edit and toggle start disabled
        /// until grdPromotions_Click enables them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_MENU_PROM));
            this.pnlCenter = new POSPanel();
            this.btnToggle = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnEdit = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdPromotions = new POSGrid();
            this.pnlTopLine = new Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new POSLabel();
            this.label1 = new POSLabel();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)(this.grdPromotions)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnToggle);
            this.pnlCenter.Controls.Add(this.btnEdit);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.grdPromotions);
            this.pnlCenter.Location = new Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(1013, 705);
            this.pnlCenter.TabIndex = 20055;
            // 
            // btnToggle
            // 
            this.btnToggle.Anchor = AnchorStyles.None;
            this.btnToggle.BackColor = Color.Transparent;
            this.btnToggle.BackgroundImage = NResource._1btnON_116x58;
            this.btnToggle.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnToggle.DisableForeColor = Color.White;
            this.btnToggle.DisableImage = NResource._1btnOFF_116x58;
            this.btnToggle.Enabled = false;
            this.btnToggle.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnToggle.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnToggle.ImeMode = ImeMode.NoControl;
            this.btnToggle.LanguageID = "1160";
            this.btnToggle.Location = new Point(899, 431);
            this.btnToggle.MouseDownForeColor = Color.White;
            this.btnToggle.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnToggle.Name = "btnToggle";
            this.btnToggle.Size = new Size(107, 92);
            this.btnToggle.TabIndex = 20057;
            this.btnToggle.TabStop = false;
            this.btnToggle.Text = "Delete";
            this.btnToggle.TextAlign = ContentAlignment.MiddleCenter;
            this.btnToggle.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.None;
            this.btnEdit.BackColor = Color.Transparent;
            this.btnEdit.BackgroundImage = NResource._1btnON_116x58;
            this.btnEdit.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnEdit.DisableForeColor = Color.White;
            this.btnEdit.DisableImage = NResource._1btnOFF_116x58;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnEdit.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnEdit.LanguageID = "1007";
            this.btnEdit.Location = new Point(899, 333);
            this.btnEdit.MouseDownForeColor = Color.White;
            this.btnEdit.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(107, 92);
            this.btnEdit.TabIndex = 20056;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = ContentAlignment.MiddleCenter;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.None;
            this.btnNew.BackColor = Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNew.DisableForeColor = Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnNew.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1098";
            this.btnNew.Location = new Point(899, 235);
            this.btnNew.MouseDownForeColor = Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(107, 92);
            this.btnNew.TabIndex = 20055;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // grdPromotions
            // 
            this.grdPromotions.AllowDragging = AllowDraggingEnum.None;
            this.grdPromotions.AllowEditing = false;
            this.grdPromotions.AllowResizing = AllowResizingEnum.None;
            this.grdPromotions.AllowSorting = AllowSortingEnum.None;
            this.grdPromotions.AutoSearch = AutoSearchEnum.FromTop;
            this.grdPromotions.BackColor = Color.White;
            this.grdPromotions.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPromotions.BRightSearch = false;
            this.grdPromotions.busepos = true;
            this.grdPromotions.ColumnInfo = resources.GetString("grdPromotions.ColumnInfo");
            this.grdPromotions.ExtendLastCol = true;
            this.grdPromotions.FocusRect = FocusRectEnum.None;
            this.grdPromotions.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdPromotions.KeyActionEnter = KeyActionEnum.None;
            this.grdPromotions.Location = new Point(10, 10);
            this.grdPromotions.Margin = new Padding(3, 4, 3, 4);
            this.grdPromotions.Name = "grdPromotions";
            this.grdPromotions.Rows.Count = 1;
            this.grdPromotions.Rows.DefaultSize = 18;
            this.grdPromotions.Rows.MinSize = 42;
            this.grdPromotions.ScrollBars = ScrollBars.Vertical;
            this.grdPromotions.SelectionMode = SelectionModeEnum.Row;
            this.grdPromotions.Size = new Size(883, 672);
            this.grdPromotions.StyleInfo = resources.GetString("grdPromotions.StyleInfo");
            this.grdPromotions.TabIndex = 20051;
            this.grdPromotions.Tag = "1229|6304|1200|1201|6302|6303";
            this.grdPromotions.TagEx = null;
            this.grdPromotions.UseAutoSizeCol = false;
            this.grdPromotions.UserData2 = null;
            this.grdPromotions.VisualStyle = VisualStyle.Office2007Silver;
            this.grdPromotions.Click += new EventHandler(this.grdPromotions_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = ((Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(905, 3);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = ((Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Image = ((Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "1057";
            this.label1.Text = "Promotions";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // F_SET_MENU_PROM
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_MENU_PROM";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SET_MENU_PROM_Load);
            this.pnlCenter.ResumeLayout(false);
            ((ISupportInitialize)(this.grdPromotions)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
