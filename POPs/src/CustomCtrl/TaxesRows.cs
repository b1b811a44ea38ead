/*
 * Shows a tax breakdown as rows of name, rate and amount labels in a three-column table panel. A
 * caller fetches a DataTable through one of the GetData methods, which only forward their
 * arguments to the reports repository, and passes it to LoadTaxes, which discards the old labels
 * and builds new ones. GetTotalAmount reads the amount labels back, and
 * CannotSupportRunDueToMigration replaces the rows with a single message label.
 */
using ZENMETOR.Util;
using DorteRel.CSharp;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.CustomCtrl
{

    /// <summary>
    /// Lists one row per taxable tax (name, rate, amount) in a three-column table and sums the
    /// amount column on request.
    /// </summary>
    public class TaxesRows : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel pnlPayments;
        /// <summary>
        /// This designer label is the one control LoadTaxes keeps undisposed, so
        /// CannotSupportRunDueToMigration can put it back later.
        /// </summary>
        private POSLabel lblType0;
        private POSLabel lblSum0;
        private POSLabel lblPercent;
        
        public TaxesRows()
        {
            InitializeComponent();

        }

        private void PaymentMethodsRows_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds every row from dt, so calling it again replaces the previous list, including
        /// the designer's placeholder labels. With an empty table the panel is left with no rows.
        /// </summary>
        public void LoadTaxes(DataTable dt)
        {
            try
            {
                // Layout is suspended so adding many labels triggers one layout pass, and the
                // finally block resumes it even if a row fails to parse.
                SuspendLayout();
                // Every panel control except lblType0 is disposed, and lblType0 is only detached
                // by the Clear below.
                foreach (Control old in pnlPayments.Controls.Cast<Control>().Where(c => c != lblType0).ToArray())
                {
                    Font oldFont = old.Font;
                    // A control with no font of its own returns its parent's font, so this check
                    // keeps the panel's shared font from being disposed; the labels made by the
                    // Create helpers each own a new Font.
                    bool ownFont = !ReferenceEquals(oldFont, pnlPayments.Font);
                    old.Dispose();
                    if (ownFont)
                    {
                        // The font is disposed after its control, once nothing draws with it.
                        oldFont.Dispose();
                    }
                }
                pnlPayments.Controls.Clear();
                // Row count and styles go back to zero so the new rows start at the top; the
                // designer's two row styles would otherwise remain.
                pnlPayments.RowCount = 0;
                pnlPayments.RowStyles.Clear();
                if (dt.Rows.Count > 0)
                {
                    pnlPayments.RowCount = 0;
                    List<Control> ctls = new List<Control>();
                    int rows = 0;
                    foreach (DataRow item in dt.Rows)
                    {
                        // Rows whose snapshot flag is in the not-taxable set are skipped and do
                        // not advance the row counter, so label names stay consecutive.
                        if (((Models.Enum.TaxFlag)item["SnapshotFlag"].str2int32()).In(Models.Constants.NotTaxableFlags)) continue;
                        // Each kept row adds one table row, so AddRange puts exactly three labels
                        // on it.
                        pnlPayments.RowCount++;
                        // The counter supplies the name suffix, so the first kept row gets
                        // lblType0, lblPercent0 and lblAmt0, the second gets lblType1 and so on.
                        POSLabel lblType = CreateTypeLabel(rows.ToString());

                        lblType.Text = item["SnapshotTaxName"].ToString();

                        POSLabel lblpercent = CreatePercentLabel(rows.ToString());

                        // With the "#.##" format a rate of 7.5 shows as "[7.5%]" and a rate of 0
                        // shows as "[%]", because '#' drops zero digits.
                        lblpercent.Text = "[" +item["SnapshotRate"].str2float().ToString("#.##") + "%]";

                        POSLabel lblAmount = CreateAmountLabel(rows.ToString());
                       
                        // The amount is parsed and reformatted with the shared price format, and
                        // GetTotalAmount later parses this text again.
                        lblAmount.Text = item["TaxAmount"].ToString().str2float().ToString(POPs.UTIL.PME_Common.PriceFormat);
                        // Labels go in type, percent, amount order because AddRange fills the
                        // three columns left to right, one row at a time.
                        ctls.Add(lblType);
                        ctls.Add(lblpercent);
                        ctls.Add(lblAmount);
                        // AutoSize rows take the height of their labels.
                        RowStyle rt = new RowStyle(SizeType.AutoSize);
                        pnlPayments.RowStyles.Add(rt);
                        rows++;
                    }

                    // All labels are added in one call after the loop, which avoids a relayout per
                    // control.
                    pnlPayments.Controls.AddRange(ctls.ToArray());

                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, leaving whatever rows were added before it.
                clsUtil.writeerrlog("Error Loading Payment Methods " + Environment.NewLine + ex.ToString(), true);
            }
            finally
            {
                ResumeLayout();
            }
        }
        /// <summary>
        /// If LoadTaxes has already detached lblType0, the panel is emptied and the label returns
        /// to cell 0,0; if it is still there, the other controls stay as they are and only its text
        /// changes.
        /// </summary>
        public void CannotSupportRunDueToMigration()
        {
            if (!pnlPayments.Controls.Contains(lblType0))
            {
                pnlPayments.Controls.Clear();
                pnlPayments.Controls.Add(lblType0, 0, 0);
            }
            lblType0.Text = "Cannot show taxes breakdown for this period.";
        }

        /// <summary>
        /// The result can be passed straight to LoadTaxes, which reads SnapshotFlag,
        /// SnapshotTaxName, SnapshotRate and TaxAmount from each row.
        /// </summary>
        public DataTable GetDataByDate(string from, string to, bool timeSelected, bool includeSales, bool includePurchase, bool includePayouts, bool includeOrders)
        {
            return ReportsRepository.REP_TAX_SUMMERY(from, to, timeSelected, includeSales, includePurchase, includePayouts, includeOrders);
        }

        public DataTable GetDataByCashierout(string hdate, string hno, string posId, string cashbox, bool includeSales, bool includePurchase, bool includePayouts, bool includeOrders)
        {
            return ReportsRepository.REP_TAX_SUMMERY_CASHIERBANK(hdate, hno, posId, cashbox, includeSales, includePurchase, includePayouts, includeOrders);
        }
        public DataTable GetDataByEmployee(string from, string to, bool timeSelected, string EmployeeCode, bool includeSales, bool includePurchase, bool includePayouts, bool includeOrders)
        {
            return ReportsRepository.REP_TAX_SUMMERY_EMPCODE(from, to, timeSelected, EmployeeCode, includeSales, includePurchase, includePayouts, includeOrders);
        }

        /// <summary>
        /// Sums only labels named "lblAmt..." by parsing their displayed text back to a number, so
        /// the total reflects the formatted, rounded values shown.
        /// </summary>
        public double GetTotalAmount()
        {
            double amount = 0;
            // Type and percent labels never match the prefix, so with two rows showing 1.5 and
            // 2.25 the total is 3.75; with no amount labels, as after
            // CannotSupportRunDueToMigration, the result is 0.
            foreach (POSLabel item in pnlPayments.Controls.OfType<POSLabel>().Where(m => m.Name.StartsWith("lblAmt")))
            {
                amount = amount + item.Text.str2float();
            }
            return amount;
        }
        /// <summary>
        /// Builds a left-aligned, bold Tahoma label named from the given suffix with spaces
        /// removed.
        /// </summary>
        private POSLabel CreateTypeLabel(string name)
        {
            POSLabel lblx = new ZENMETOR.Util.POSLabel();

            lblx.AutoSize = true;
            lblx.Dock = System.Windows.Forms.DockStyle.Fill;
            lblx.Export = true;
            lblx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            lblx.Name = "lblType" + name.Replace(" ", "");
            lblx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            return lblx;

        }
        private POSLabel CreatePercentLabel(string name)
        {
            POSLabel lblx = new ZENMETOR.Util.POSLabel();

            lblx.AutoSize = true;
            lblx.Dock = System.Windows.Forms.DockStyle.Fill;
            lblx.Export = true;
            lblx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            lblx.Name = "lblPercent" + name.Replace(" ", "");
            lblx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The right margin separates the rate from the amount column.
            lblx.Margin = new Padding(0,0,15,0);
            return lblx;

        }
        /// <summary>
        /// Amounts are right-aligned in Arial, and the lblAmt prefix set here is what
        /// GetTotalAmount filters on.
        /// </summary>
        private POSLabel CreateAmountLabel(string name)
        {
            POSLabel lblx = new ZENMETOR.Util.POSLabel();

            lblx.AutoSize = true;
            lblx.Dock = System.Windows.Forms.DockStyle.Fill;
            lblx.Export = true;
            lblx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lblx.Name = "lblAmt" + name.Replace(" ", "");
            lblx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            return lblx;

        }
        /// <summary>
        /// The child labels go with the base dispose; components holds only designer-created
        /// components.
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
        /// The first column takes all width the other two auto-sized columns leave, so long tax
        /// names push the rate and amount to the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPayments = new System.Windows.Forms.TableLayoutPanel();
            this.lblType0 = new ZENMETOR.Util.POSLabel();
            this.lblSum0 = new ZENMETOR.Util.POSLabel();
            this.lblPercent = new ZENMETOR.Util.POSLabel();
            this.pnlPayments.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPayments
            // 
            this.pnlPayments.AutoSize = true;
            this.pnlPayments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPayments.ColumnCount = 3;
            this.pnlPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlPayments.Controls.Add(this.lblPercent, 0, 0);
            this.pnlPayments.Controls.Add(this.lblType0, 0, 0);
            this.pnlPayments.Controls.Add(this.lblSum0, 1, 0);
            this.pnlPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPayments.Location = new System.Drawing.Point(0, 0);
            this.pnlPayments.Margin = new System.Windows.Forms.Padding(6);
            this.pnlPayments.Name = "pnlPayments";
            this.pnlPayments.RowCount = 1;
            this.pnlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlPayments.Size = new System.Drawing.Size(464, 58);
            this.pnlPayments.TabIndex = 0;
            // 
            // lblType0
            // 
            this.lblType0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblType0.Export = true;
            this.lblType0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblType0.Location = new System.Drawing.Point(6, 0);
            this.lblType0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblType0.Name = "lblType0";
            this.lblType0.Size = new System.Drawing.Size(360, 58);
            this.lblType0.TabIndex = 0;
            this.lblType0.Text = "...";
            this.lblType0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSum0
            // 
            this.lblSum0.AutoSize = true;
            this.lblSum0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSum0.Export = true;
            this.lblSum0.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSum0.Location = new System.Drawing.Point(424, 0);
            this.lblSum0.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblSum0.Name = "lblSum0";
            this.lblSum0.Size = new System.Drawing.Size(34, 58);
            this.lblSum0.TabIndex = 2;
            this.lblSum0.Text = "...";
            this.lblSum0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercent.Export = true;
            this.lblPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPercent.Location = new System.Drawing.Point(378, 0);
            this.lblPercent.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(34, 58);
            this.lblPercent.TabIndex = 3;
            this.lblPercent.Text = "...";
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxesRows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pnlPayments);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TaxesRows";
            this.Size = new System.Drawing.Size(464, 58);
            this.Load += new System.EventHandler(this.PaymentMethodsRows_Load);
            this.pnlPayments.ResumeLayout(false);
            this.pnlPayments.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
