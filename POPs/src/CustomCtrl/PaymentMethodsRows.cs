/*
 * User control that lists payment totals as rows of three labels (description, count, amount)
 * inside a three-column table panel. Each public SetDataFilter method either fetches or receives a
 * count table and a sum table and passes both to LoadPayments. LoadPayments disposes the existing
 * rows and rebuilds them from the columns of the count table's first row. Row descriptions come
 * from the PY and CP configuration code lists, matched against the column name. GetTotalCount and
 * GetTotalAmount parse the totals back out of the label texts, so they reflect the most recent
 * load.
 */
using POPs.UTIL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using System.Collections.Generic;
using DorteRel.Repositories;
using Models;

namespace POPs.CustomCtrl
{
    public partial class PaymentMethodsRows : UserControl
    {
        /// <summary>
        /// Tab order counter, starting at 9. It is never reset, so every load keeps numbering after
        /// the labels of the previous load, using three indexes per row.
        /// </summary>
        int tabIndex = 9;
        public PaymentMethodsRows()
        {
            InitializeComponent();
        }

        private void PaymentMethodsRows_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only row 0 of each table is read: each column of dtCnt becomes one row, and its amount
        /// comes from the column of the same name in dtSum. A null table or any other failure is
        /// caught and logged below.
        /// </summary>
        private void LoadPayments(DataTable dtCnt, DataTable dtSum)
        {
            try
            {
                this.SuspendLayout();
                // ToArray takes a snapshot first, because disposing a control removes it from
                // pnlPayments.Controls and would otherwise change the collection while it is being
                // enumerated.
                foreach (Control old in pnlPayments.Controls.Cast<Control>().ToArray())
                {
                    System.Drawing.Font oldFont = old.Font;
                    // A label without its own font returns the panel's font instance, so only
                    // fonts set on the label itself, such as those from the Create methods, are
                    // disposed here; disposing the shared one would break the panel.
                    bool ownFont = !ReferenceEquals(oldFont, pnlPayments.Font);
                    old.Dispose();
                    if (ownFont)
                    {
                        oldFont.Dispose();
                    }
                }
                pnlPayments.Controls.Clear();
                // RowCount and RowStyles are reset so the new rows start at row 0; if either table
                // has no rows, the panel stays empty.
                pnlPayments.RowCount = 0;
                pnlPayments.RowStyles.Clear();
                if (dtCnt.Rows.Count > 0 && dtSum.Rows.Count > 0)
                {
                    pnlPayments.RowCount = 0;
                    List<DataRow> paymentsCfg = new List<DataRow>();
                    paymentsCfg.AddRange(clsConfig.codevals("PY", false));
                    paymentsCfg.AddRange(clsConfig.codevals("CP", false));
                    DataRow[] filter = paymentsCfg.ToArray();

                    List<Control> ctrLst = new List<Control>();

                    // add starts true and is recomputed only while configuration CF171 equals "1".
                    // With that flag on, columns whose count is 0 are skipped; with it off, every
                    // column gets a row.
                    bool add = true;
                    foreach (DataColumn col in dtCnt.Columns)
                    {
                        string colName = col.ColumnName;
                        if (clsConfig.codevals("CF171", 12) == "1")
                        {
                            add = clsUtil.str2int32(dtCnt.Rows[0][colName]) != 0;
                        }

                        if (add)
                        {
                            pnlPayments.RowCount++;

                            var type = CreateTypeLabel(colName);

                            // A config row matches when its BASH_CODE, trimmed and lowercased,
                            // followed by its trimmed BASD_CODE equals the column-name part before
                            // the first underscore, trimmed and lowercased; for example, "PY" and
                            // "1" give "py1", which matches a column "PY1_X". The row's FILED20
                            // message is used when it is set, otherwise its NAME; with no match,
                            // itemDesc is null.
                            var itemDesc = filter.Where(m => (m["BASH_CODE"]?.ToString().Trim().ToLower() + m["BASD_CODE"]?.ToString().Trim()) == colName.Trim().ToLower().Split('_')[0]?.ToString()).Select(m => string.IsNullOrEmpty(m["FILED20"]?.ToString()) ? m["NAME"]?.ToString() : clsConfig.getmsg(m["FILED20"]?.ToString())).FirstOrDefault();

                            if (colName.Contains('_'))
                            {
                                // Only the second underscore segment is translated and appended,
                                // so "PY1_X" shows as the description followed by the message for
                                // "X" in parentheses.
                                itemDesc += $" ({clsConfig.getmsg(colName.Split('_')[1]?.ToString())})";
                            }
                            type.Text = itemDesc;
                            type.TabIndex = tabIndex;
                            tabIndex++;

                            var cnt = CreateCounLabel(colName);
                            cnt.Text = clsUtil.str2int32(dtCnt.Rows[0][colName]).ToString();
                            cnt.TabIndex = tabIndex;
                            tabIndex++;

                            var amt = CreateAmountLabel(colName);

                            // A column missing from dtSum still gets an amount, shown as zero in
                            // PriceFormat.
                            if (dtSum.Columns.Contains(colName))
                            {
                                amt.Text = clsUtil.str2float(dtSum.Rows[0][colName], false).ToString(PME_Common.PriceFormat);
                            }
                            else
                            {
                                amt.Text = clsUtil.str2float("0", false).ToString(PME_Common.PriceFormat);
                            }

                            amt.TabIndex = tabIndex;
                            tabIndex++;

                            ctrLst.Add(type);
                            ctrLst.Add(cnt);
                            ctrLst.Add(amt);

                            pnlPayments.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                        }

                    }
                    // The panel fills cells left to right, row by row, across its three columns,
                    // so the type, count, amount order in ctrLst is what keeps each triple on one
                    // row.
                    pnlPayments.Controls.AddRange(ctrLst.ToArray());
                }
            }
            catch (Exception ex)
            {
                // After a failure the panel can be left cleared or only partly rebuilt; the
                // finally block still resumes layout.
                clsUtil.writeerrlog("Error Loading Payment Methods " + Environment.NewLine+ex.ToString(), true);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        public void SetDataFilterByDate(string dateFrom, string dateTo, bool timeSelected, QueryFilterCollection queryFilters = null)
        {
            var dsCnt = ReportsRepository.GetTotalSalesPaymentMethodsCnt(dateFrom, dateTo, timeSelected, queryFilters);

            var dsSum = ReportsRepository.GetTotalSalesPaymentMethodsSum(dateFrom, dateTo, timeSelected, queryFilters);

            LoadPayments(dsCnt, dsSum);

        }

        public void SetDataFilterByCashierOut(string hdate, string hno, string posId, string cashbox, bool isSale = true)
        {
            // Table 0 of the returned set holds counts and table 1 holds sums, matching the
            // argument order of LoadPayments.
            var ds = ReportsRepository.REP_SALES_PAYMENTS_CASHIEROUT(hdate, hno, clsUtil.str2int32(posId), cashbox, isSale);
            LoadPayments(ds.Tables[0], ds.Tables[1]);
        }

        public void SetDataFilterByStaffBankOut(string hdate, string hno, string posId, string cashbox)
        {
            var ds = ReportsRepository.REP_SALES_PAYMENTS_STAFFBANKOUT(hdate, hno, clsUtil.str2int32(posId), cashbox);
            LoadPayments(ds.Tables[0], ds.Tables[1]);
        }

        public void SetDataFilterByEmployee(string from, string to, string EmployeeCode = null, bool timeSelected = false)
        {
            var ds = ReportsRepository.GetTotalSalesPaymentByEmployee(from, to, EmployeeCode, timeSelected);

            LoadPayments(ds.Tables[0], ds.Tables[1]);
        }


        /// <summary>
        /// The caller's DataSet must hold the count table at index 0 and the sum table at index 1.
        /// </summary>
        public void SetDataFilter(DataSet ds)
        {
            LoadPayments(ds.Tables[0], ds.Tables[1]);
        }

        public void SetDataFilter(DataTable dtCnt, DataTable dtSum)
        {
            LoadPayments(dtCnt, dtSum);
        }

        public int GetTotalCount()
        {
            int count = 0;
            // Counts are found by the "lblCnt" name prefix that CreateCounLabel gives, and the
            // label text is parsed back to an integer.
            foreach (var lbl in pnlPayments.Controls.OfType<POSLabel>().Where(m => m.Name.StartsWith("lblCnt")))
            {
                count += clsUtil.str2int32(lbl.Text);
            }
            return count;
        }

        public double GetTotalAmount()
        {
            double amt = 0;
            // Amounts are parsed from text already formatted with PriceFormat, so any rounding in
            // the display carries into the total.
            foreach (var lbl in pnlPayments.Controls.OfType<POSLabel>().Where(m => m.Name.StartsWith("lblAmt")))
            {
                amt += clsUtil.str2float(lbl.Text, false);
            }
            return amt;
        }

        public void SetColumnsAbsoluteWidth(float col1Width, float col2Width, float col3Width)
        {
            // The three columns switch from the designer's 50/25/25 percent split to fixed pixel
            // widths; the method expects exactly these three column styles to exist.
            pnlPayments.ColumnStyles[0].SizeType = SizeType.Absolute;
            pnlPayments.ColumnStyles[0].Width = col1Width;

            pnlPayments.ColumnStyles[1].SizeType = SizeType.Absolute;
            pnlPayments.ColumnStyles[1].Width = col2Width;

            pnlPayments.ColumnStyles[2].SizeType = SizeType.Absolute;
            pnlPayments.ColumnStyles[2].Width = col3Width;
        }

        private POSLabel CreateTypeLabel(string name)
        {
            // Height 0 in MaximumSize leaves height unbounded while width is capped at 195. Each
            // label gets its own Font, which the next LoadPayments disposes.
            POSLabel type = new POSLabel
            {
                AutoSize = true,

                Dock = DockStyle.Fill,
                Export = true,
                Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold),
                Name = "lblType" + name.Replace(" ", ""),
                MaximumSize = new System.Drawing.Size(195, 0),

                TextAlign = System.Drawing.ContentAlignment.MiddleLeft
            };

            return type;
        }

        private POSLabel CreateCounLabel(string name)
        {
            // Width is capped at 94, with no height limit; the name is built from "lblCnt" plus
            // the column name with its spaces removed, which GetTotalCount relies on.
            POSLabel type = new POSLabel
            {
                AutoSize = true,
                Dock = DockStyle.Fill,
                Export = true,
                Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold),
                Name = "lblCnt" + name.Replace(" ", ""),
                MaximumSize = new System.Drawing.Size(94, 0),

                TextAlign = System.Drawing.ContentAlignment.MiddleRight
            };

            return type;
        }

        private POSLabel CreateAmountLabel(string name)
        {
            // Width is capped at 96; GetTotalAmount finds these labels by the "lblAmt" prefix.
            POSLabel type = new POSLabel
            {
                AutoSize = true,
                Dock = DockStyle.Fill,
                Export = true,
                Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold),
                Name = "lblAmt" + name.Replace(" ", ""),
                MaximumSize = new System.Drawing.Size(96, 0),

                TextAlign = System.Drawing.ContentAlignment.MiddleRight
            };

            return type;
        }
    }
}
