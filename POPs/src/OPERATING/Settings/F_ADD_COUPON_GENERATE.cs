/*
 * Builds a batch of coupon codes for one coupon template and stores them in the Coupons table. The
 * constructor picks the mode from the template's generate type: random codes, or codes the
 * operator types. BtnGenerate_Click fills generatedCoupons with codes not already in the database
 * and shows them in the grid. BtnSave_Click inserts them through CouponRepository, and
 * BtnFinish_Click can update their Status before closing. The button enabled states set the order
 * Generate, Save, Finish. In manual mode, pressing Enter or Tab in the grid writes each typed code
 * straight to the database.
 */
using DorteRel.CSharp;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using C1.Win.C1FlexGrid.Util;
using System.Globalization;
using Models;
using Models.Enum;
using DorteRel.Repositories;

namespace POPs.OPERATING.Settings {
    public partial class F_ADD_COUPON_GENERATE : POSForm {
        /// <summary>
        /// Template whose group, type, dates, percentage, amount, status, quantity and items are
        /// copied into every code this form stores.
        /// </summary>
        private Coupons coupon;
        private CellStyle HeaderStyle;
        private bool newCoupon = true;
        /// <summary>
        /// Codes the last Generate run found free in the database. Save inserts them, Finish
        /// updates their status and Clear empties the list.
        /// </summary>
        private List<string> generatedCoupons = new List<string>();
        readonly object WorkerLock = new object();

        /// <summary>
        /// Automatic mode makes the grid read-only. Manual mode makes it editable and appends one
        /// blank row for the first code. Row 0 is the header row, so that first data row is
        /// numbered 1.
        /// </summary>
        public F_ADD_COUPON_GENERATE(Coupons coupon, bool newCoupon) {
            InitializeComponent();
            this.coupon = coupon;
            this.newCoupon = newCoupon;
            if (coupon.couponGenerateType == CouponGenerateTypeEnum.Automatically) {
                grdCoupons.AllowEditing = false;
            } else if (coupon.couponGenerateType == CouponGenerateTypeEnum.Manually) {
                grdCoupons.AllowEditing = true;
                var row = grdCoupons.Rows.Add();
                row[0] = (grdCoupons.Rows.Count - 1).ToString();
                row[1] = "";
                // An empty UserData marks a row whose code is not stored yet; GrdCoupons_KeyUp
                // uses this to choose INSERT over UPDATE.
                row.UserData = "";
            }
        }

        System.ComponentModel.BackgroundWorker worker;
        bool Expand;
        System.Windows.Forms.Timer hold = new System.Windows.Forms.Timer();

        /// <summary>
        /// Runs only for a template with an ID. It sets the hold timer to one second and loads
        /// existing coupons. Errors are logged, not shown.
        /// </summary>
        private void F_ADD_COUPON_GENERATE_Load(object sender, EventArgs e) {
            if (coupon.ID != null) {
                try {
                    hold.Interval = 1000;
                    hold.Tick += grdCoupons_Hold;
                    LoadData(txtCouponsCount.Text);
                } catch (Exception exc) {
                    clsUtil.L4NLogger.AppendLog("Error Loading New Coupon Page", ZENMETOR.Util.Log4NetLogger.LogType.Error, exc);
                }
            }
        }
        CultureInfo culture = CultureInfo.CurrentCulture;
        /// <summary>
        /// Reads the newest coupons by descending ID. A non-blank count becomes TOP n; a blank one
        /// reads just one row. Column 0 is true only when Selected is "1", and the whole DataRow is
        /// kept as UserData for grdCoupons_Hold. Redraw is off while rows are added.
        /// </summary>
        void LoadData(string couponsCount) {
            StringBuilder strbld = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(couponsCount)) {
                strbld.AppendLine("SELECT TOP " + clsUtil.str2int32(couponsCount) + " * FROM Coupons");
            } else {
                strbld.AppendLine("SELECT TOP 1 * FROM Coupons");
            }
            strbld.AppendLine("ORDER BY ID DESC");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(strbld.ToString(), dt, runAsTransaction: true);
            grdCoupons.Redraw = false;

            foreach (DataRow row in dt.Rows) {
                var grdRow = grdCoupons.Rows.Add();
                grdRow[0] = row["Selected"].ToString() == "1" ? true : false;
                grdRow[1] = row["NAME1"].ToString();
                grdRow.UserData = row;
                grdRow.IsNode = false;
                grdRow.Node.Level = 0;
            }
            grdCoupons.Redraw = true;
        }

        /// <summary>
        /// If a background worker exists and is still running, it is asked to cancel before the
        /// form returns Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            if (worker != null && worker.IsBusy) {
                worker.CancelAsync();
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e) {
            clsConfig.RunOSK();
        }

        /// <summary>
        /// Scrolls five rows by moving the first visible row.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e) {
            grdCoupons.TopRow = grdCoupons.TopRow + 5;
        }

        private void btnUp_Click(object sender, EventArgs e) {
            grdCoupons.TopRow = grdCoupons.TopRow - 5;
        }

        /// <summary>
        /// Selects or clears every row in the current row's CATEGORY_CODE at once. If more than
        /// half are selected, all are cleared; otherwise all are set. It reads UserData as a
        /// DataRow, as LoadData stores it.
        /// </summary>
        private void grdCoupons_Hold(object sender, EventArgs e) {
            Expand = false;
            string CategoryCode = ((DataRow)grdCoupons.Rows[grdCoupons.Row].UserData)["CATEGORY_CODE"]?.ToString();
            // SkipWhile skips only the leading header row, since skipping stops at the first row
            // whose index is not 0.
            int TotalCoupons = grdCoupons.Rows.OfType<Row>().SkipWhile(m => m.Index == 0)
                                        .Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode)
                                        .Count();
            int TotalSelected = grdCoupons.Rows.OfType<Row>().SkipWhile(m => m.Index == 0)
                                        .Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode && m[0] != null && m[0].GetType() == typeof(bool) && (bool)m[0])
                                        .Count();
            // The division is integer, so 5 coupons give 2. Then 3 selected clears all, and 2
            // selected sets all.
            double HalfCount = TotalCoupons / 2;
            foreach (var row in grdCoupons.Rows.OfType<Row>().SkipWhile(m => m.Index == 0)
                                        .Where(m => !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"]?.ToString() == CategoryCode)) {
                if (TotalSelected > HalfCount) {
                    row[0] = false;
                } else {
                    row[0] = true;
                }
            }
        }

        /// <summary>
        /// Rejects more than 10 digits before anything else, matching the "Max Allowed 10" hint.
        /// </summary>
        private void BtnGenerate_Click(object sender, EventArgs e) {
            if (clsUtil.str2int32(txtDigitsCount.Text) > 10) {
                PME_Common.ShowMessageDialog(7527);
                return;
            }
            generatedCoupons = new List<string>();
            try {
                if (!ValidateInputs()) {
                    return;
                }
                int count = clsUtil.str2int32(txtCouponsCount.Text);
                int digits = clsUtil.str2int32(txtDigitsCount.Text);
                StringBuilder strbld = new StringBuilder();
                DataTable dtRes = new DataTable();
                // Each pass builds count distinct candidates and asks the database which are free.
                // New free codes are added until count is reached. A pass that adds nothing shows
                // message 7185 and the loop tries fresh candidates.
                do {
                    // Hides the wait dialog so the manual input prompt can be seen.
                    PME_Common.HidePleaseWait();
                    List<string> rndNumbers = new List<string>();
                    for (int i = 0; i < count;) {
                        string rndString = "undefined";
                        if (coupon.couponGenerateType == CouponGenerateTypeEnum.Automatically) {
                            rndString = clsUtil.GenerateRandomNumber(digits);
                        } else if (coupon.couponGenerateType == CouponGenerateTypeEnum.Manually) {
                            rndString = PME_Common.InputText(7160, 7161, null, null);
                        }
                        // A null code, as when the prompt returns none, aborts the whole run with
                        // message 7162. The finally block still resets the buttons.
                        if (rndString == null) {
                            PME_Common.ShowMessageDialog(7162);
                            return;
                        }
                        // Codes are padded with leading zeros to the chosen length before the
                        // database check, so a 4-digit request of 42 is checked and stored as 0042.
                        rndString = rndString.PadLeft(digits, '0');
                        // A repeat within the same pass is drawn again without advancing i.
                        // ValidateInputs keeps count below the number of possible codes, so this
                        // can finish.
                        if (!rndNumbers.Contains(rndString)) {
                            rndNumbers.Add(rndString);
                            i++;
                        }
                    }
                    PME_Common.ShowPleaseWait();

                    strbld.Clear();
                    // Candidates go into a table variable so one query returns only those absent
                    // from coupons.couponno. Quotes are doubled in each literal.
                    strbld.AppendLine("declare @randomNumbers table (num nvarchar(max))");
                    foreach (string rndNumb in rndNumbers) {
                        strbld.AppendLine("INSERT INTO @randomNumbers (num) VALUES('" + rndNumb.Replace("'", "''") + "')");
                    }
                    strbld.AppendLine("Select num from @randomNumbers where num not in (select couponno from coupons)");
                    clsDBProcess.DBSelect(strbld.ToString(), dtRes, runAsTransaction: true);
                    bool noNewCoupons = true;
                    // A pass may fill the list only partly. For example, with count 10 and 7 free
                    // codes, 7 are added and the next pass adds up to 3. The Contains check keeps
                    // a code from being added twice.
                    if (generatedCoupons.Count < count) {
                        foreach (DataRow dr in dtRes.Rows) {
                            if (generatedCoupons.Count < count && !generatedCoupons.Contains(dr["num"].ToString())) {
                                generatedCoupons.Add(dr["num"].ToString());
                                noNewCoupons = false;
                            }
                        }
                    }
                    if (noNewCoupons) {
                        PME_Common.ShowMessageDialog(7185);
                    }
                } while (generatedCoupons.Count < count);

                grdCoupons.Redraw = false;
                strbld.Clear();
                // Removes every row except header row 0, going from the bottom so the remaining
                // indexes stay valid.
                if (grdCoupons.Rows.Count > 1) {
                    for (int i = grdCoupons.Rows.Count; i > 1; i--) {
                        grdCoupons.Rows.Remove(i - 1);
                    }
                }
                foreach (var item in generatedCoupons) {
                    var row = grdCoupons.Rows.Add();
                    row[0] = (grdCoupons.Rows.Count - 1).ToString();
                    row[1] = item;
                    row.UserData = item;
                }
                PME_Common.HidePleaseWait();
                return;
            } catch (Exception ecp) {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error While Generating Coupons", ZENMETOR.Util.Log4NetLogger.LogType.Error, ecp);
                return;
            } finally {
                PME_Common.HidePleaseWait();
                grdCoupons.Redraw = true;
                if (generatedCoupons.Count > 0) {
                    btnSave.Enabled = true;
                    btnGenerate.Enabled = false;
                } else {
                    btnSave.Enabled = false;
                    btnGenerate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The count must be below 10 to the power of the digit count, the number of distinct codes
        /// of that length. With 3 digits, 999 passes and 1000 gives message 7181 with the digit
        /// text filled in.
        /// </summary>
        private bool ValidateInputs() {
            if (clsUtil.str2int32(txtCouponsCount.Text.Trim()) >= Math.Pow(10, clsUtil.str2int32(txtDigitsCount.Text.Trim()))) {
                PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg("7181"), txtDigitsCount.Text));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Generate is enabled whenever the count box has any text.
        /// </summary>
        private void TxtCount_TextChanged(object sender, EventArgs e) {
            if (txtCouponsCount.Text.Length > 0) {
                btnGenerate.Enabled = true;
            } else {
                btnGenerate.Enabled = false;
            }
        }

        /// <summary>
        /// Handles Enter or Tab on the current row, which is found by walking the rows to index
        /// grdCoupons.Row. An empty code shows message 7186. A code equal to its UserData is
        /// already stored, so the focus just moves down. Any other code is checked against the
        /// Coupons table before it is written.
        /// </summary>
        private void GrdCoupons_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) {
                POSGrid grd = (POSGrid)sender;
                Row row = null;
                int i = 0;
                foreach (Row rw in grd.Rows) {
                    if (i == grdCoupons.Row) {
                        row = rw;
                        break;
                    }
                    i++;
                }
                if (row != null) {
                    if (row[1].ToString() == "") {
                        PME_Common.ShowMessageDialog(7186);
                        return;
                    }
                    if (row.UserData.ToString() == row[1].ToString() && row[1].ToString() != "") {
                        if (grdCoupons.Row < grdCoupons.Rows.Count) {
                            // On the last row, a blank row is appended first so the selection has
                            // a next row to move to.
                            if (grdCoupons.Row == grdCoupons.Rows.Count - 1) {
                                Row NewRow = grdCoupons.Rows.Add();
                                NewRow[0] = (grdCoupons.Rows.Count - 1).ToString();
                                NewRow[1] = "";
                                NewRow.UserData = "";
                            }
                            grdCoupons.Select((grdCoupons.Row + 1), grdCoupons.Col);
                        }
                    } else {
                        // N-prefixed literal with doubled quotes, so codes containing quotes are
                        // matched as typed.
                        string stringFetchQry = "SELECT COUNT(*) FROM Coupons WHERE CouponNo = N'" + row[1].ToString().Replace("'", "''") + "'";
                        int fetchResult = clsUtil.str2int32(clsDBProcess.DBSelect(stringFetchQry, runAsTransaction: true));
                        if (fetchResult == 0) {
                            StringBuilder strbld = new StringBuilder();
                            // A non-empty UserData means this row already holds a stored code, so
                            // the old code is renamed with an UPDATE rather than inserted.
                            if (grdCoupons.Row <= grdCoupons.Rows.Count - 1 && grdCoupons.Rows[grdCoupons.Row].UserData.ToString() != "") {
                                strbld.AppendLine("UPDATE Coupons SET CouponNo = N'" + row[1].ToString().Replace("'", "''") + "' WHERE CouponNo = N'" + row.UserData.ToString().Replace("'", "''") + "'");
                                if (grdCoupons.Row == grdCoupons.Rows.Count - 1) {
                                    Row NewRow = grdCoupons.Rows.Add();
                                    NewRow[0] = (grdCoupons.Rows.Count - 1).ToString();
                                    NewRow[1] = "";
                                    NewRow.UserData = "";
                                }
                                // Storing the new text as UserData makes the next Enter on this
                                // row count as unchanged.
                                grdCoupons.Rows[grdCoupons.Row].UserData = row[1].ToString();
                                grdCoupons.Select((grdCoupons.Row + 1), grdCoupons.Col);
                            } else {
                                // A row with no stored code gets a new Coupons row built from the
                                // template, plus a blank grid row to move to.
                                Row NewRow = grdCoupons.Rows.Add();
                                NewRow[0] = (grdCoupons.Rows.Count - 1).ToString();
                                NewRow[1] = "";
                                NewRow.UserData = "";
                                strbld.AppendLine("INSERT INTO Coupons (CouponNo, GroupID, CouponType, StartDate, EndDate, Percentage, Amount, Status, Active, EmployeeCode, RegDate, Qty, Unlimited)");
                                // Start and end dates are written as yyyyMMdd HH:mm:ss with the
                                // invariant culture.
                                strbld.AppendLine(string.Format(CultureInfo.InvariantCulture, "VALUES ('{0}', {1}, '{2}', '{3:yyyyMMdd HH:mm:ss}', '{4:yyyyMMdd HH:mm:ss}',", row[1].ToString().Replace("'", "''"), coupon.GroupID, (int)coupon.couponType, coupon.StartDate, coupon.EndDate));
                                strbld.AppendLine(string.Format("'{0}', '{1}', '{2}', '{3}', '{4}', GETDATE(), '{5}', '{6}')", coupon.Percentage, coupon.Amount, (int)coupon.Status, coupon.Active, clsUtil.getempno(), coupon.Qty, Convert.ToInt32(coupon.Unlimited)));
                                strbld.AppendLine("");
                                if (coupon.Items != null && coupon.Items.Count > 0) {
                                    foreach (string mitm in coupon.Items) {
                                        strbld.AppendLine("INSERT INTO CouponsItems SELECT");
                                        // IDENT_CURRENT returns the last identity value of
                                        // Coupons, so each item row links to the coupon inserted
                                        // just above it in this batch.
                                        strbld.AppendLine("(SELECT IDENT_CURRENT('coupons')),'" + mitm.Replace("'", "''") + "'");
                                        strbld.AppendLine("");
                                    }
                                }
                                grdCoupons.Rows[grdCoupons.Row].UserData = row[1].ToString();
                                grdCoupons.Select((grdCoupons.Row + 1), grdCoupons.Col);
                            }
                            // The update or the insert with its items runs as one batch in a
                            // single call.
                            clsDBProcess.DBExec(strbld.ToString(), true);
                        } else {
                            // The code already exists, so the cell goes back to its stored code
                            // from UserData.
                            grdCoupons.Rows[grdCoupons.Row][1] = row.UserData;
                            PME_Common.ShowMessageDialog(7185);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Removes all data rows and empties generatedCoupons, so Save is disabled and a new
        /// Generate is allowed.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e) {
            if (grdCoupons.Rows.Count > 1) {
                for (int i = grdCoupons.Rows.Count; i > 1; i--) {
                    grdCoupons.Rows.Remove(i - 1);
                }
            }
            btnClear.Enabled = false;
            generatedCoupons.Clear();
            btnSave.Enabled = false;
            btnGenerate.Enabled = true;
        }

        /// <summary>
        /// Rows.Count includes the header row, so any row or column change enables Clear.
        /// </summary>
        private void GrdCoupons_AfterRowColChange(object sender, RangeEventArgs e) {
            if (grdCoupons.Rows.Count > 0) {
                btnClear.Enabled = true;
            }
        }

        /// <summary>
        /// After the operator confirms message 7823, Status is set to 0 for every generated code.
        /// The form closes with OK whether or not the operator confirms.
        /// </summary>
        private void BtnFinish_Click(object sender, EventArgs e) {
            using (var frm = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("7823"), MsgBtn.OKCANCEL)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    StringBuilder strbld = new StringBuilder();
                    strbld.AppendLine(string.Format("UPDATE Coupons SET Status='{0}' WHERE CouponNo IN ({1})", 0, generatedCoupons.SerialString()));
                    clsDBProcess.DBExec(strbld.ToString(), true);
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Does nothing when no codes were generated. The finally block disables Save even after a
        /// failure. When the grid has data rows, it enables Finish and Generate.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e) {
            if (generatedCoupons.Count <= 0) return;
            StringBuilder strbld = new StringBuilder();
            try {
                grdCoupons.Redraw = false;
                PME_Common.ShowPleaseWait();
                CouponRepository.InsertCoupons(coupon, generatedCoupons.ToArray());
                PME_Common.HidePleaseWait();
                return;
            } catch (Exception ecp) {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error While Generating Coupons", ZENMETOR.Util.Log4NetLogger.LogType.Error, ecp);
                return;
            } finally {
                btnSave.Enabled = false;
                PME_Common.HidePleaseWait();
                grdCoupons.Redraw = true;
                if (grdCoupons.Rows.Count > 1) {
                    btnFinish.Enabled = true;
                    btnGenerate.Enabled = true;
                }
            }
        }

    }
}
