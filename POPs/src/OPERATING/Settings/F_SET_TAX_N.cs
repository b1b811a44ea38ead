/*
 * Edits the point-of-sale tax settings: three tax slots and one shared options row, all kept as
 * rows of table BAS_D under header code 'CF'. On load, the rows with BASD_CODE 101 to 109 are read
 * into m_dtTaxData and copied into the controls. A string list is then built from the form's
 * controls so that closing can tell whether anything changed. CheckedChanged handlers keep
 * dependent options consistent. Saving is reached from the Save button, from Close after the
 * prompt, or from ProcessWizzard when the form runs as a wizard step. A successful save rebuilds
 * the control list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;
using System.ComponentModel;
using System.Drawing;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.Panels;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Resources;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// A POSForm that also implements IWizardForm, so it can run standalone with its own Close and
    /// Save buttons or inside a wizard without them.
    /// </summary>
    public class F_SET_TAX_N : POSForm, IWizardForm
    {
        /// <summary>
        /// SetTaxInfo reads drTax[0] from the rows for BASD_CODE 101, 102, 103 and 109 without
        /// checking the count, so each of those rows must be present or loading throws
        /// IndexOutOfRangeException.
        /// </summary>
        DataTable m_dtTaxData;
        /// <summary>
        /// Holds the result of the last LocalSaveProcess call, which SaveTaxInfo returns.
        /// </summary>
        bool m_success;

        private IContainer components;
        private PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSLabel label1;
        private PBLineTextPanel pbPanel;
        private PBIconCheckedButton chkTaxDinein;
        private PBIconCheckedButton chkOptDiscount;
        private PBIconCheckedButton chkTaxSubT;
        private PBIconCheckedButton chkTaxSubE;
        private PBIconCheckedButton chkTaxTakeout;
        /// <summary>
        /// Protected divider line whose position ChangeWzForm reuses for the keyboard button.
        /// </summary>
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private PBBImgButton btnSave;
        private PBIconCheckedButton chkBeforePricingChange;
        private Panel pnlPrintTax;
        private PBIconCheckedButton chkPrintItemTaxInBill;
        private PBIconCheckedButton chkTax3;
        private PBIconCheckedButton chkTax2;
        private PBIconCheckedButton chkTax1;
        private PBLineTextPanel pbLineTextPanel2;
        private PBIconRadioButton rdoRoundTotal;
        private PBIconRadioButton rdoRoundItem;
        private POSLabel posLabel1;
        private PBLineTextPanel pbLineTextPanel1;
        private POSLabel lblCalcAfter;
        private PBIconCheckedButton chkCalTax2Order;
        private PBIconCheckedButton chkCalTax2Tax1;
        private POSLabel dotTax3;
        private POSLabel lblTax3Title;
        private POSLabel dotTax2;
        private POSLabel lblTax2Title;
        private POSLabel dotTax1;
        private POSLabel lblTax1Title;
        /// <summary>
        /// Tax number, filled from FILED9 of row 109.
        /// </summary>
        private TextBox txtTAX1ID;
        private POSLabel label17;
        private POSLabel label14;
        private POSLabel label11;
        private POSLabel label10;
        private POSLabel lblDelChargeTitle;
        private POSLabel lblSurchargeTitle;
        private POSLabel label6;
        private POSLabel label7;
        private POSLabel label4;
        private POSLabel label5;
        private POSLabel label12;
        private POSLabel label13;
        private POSLabel label2;
        private POSLabel label3;
        /// <summary>
        /// Rate editors use a float mask with a maximum length of 18, and txtTaxRate_KeyPress
        /// further filters their keys.
        /// </summary>
        private POSMaskEdit txtTax3Rate;
        private POSMaskEdit txtTax2Rate;
        private POSMaskEdit txtTax1Rate;
        private TextBox txtTax3Name;
        private TextBox txtTax2Name;
        private TextBox txtTax1Name;
        private PBIconCheckedButton chkCalTax3Tax2;
        private PBIconCheckedButton chkCalTax3Order;
        private PBIconCheckedButton chkCalTax3Tax1;
        private POSLabel posLabel3;
        private TextBox txtLabel3;
        private TextBox txtLabel2;
        private POSLabel lblLabels;
        private TextBox txtLabel1;
        private PBIconCheckedButton chkTax3Enable;
        private PBIconCheckedButton chkTax2Enable;
        private PBIconCheckedButton chkTax1Enable;
        private POSLabel posLabel4;
        private Panel pnlLabel;
        private Panel pnlTaxesLabels;
        private TextBox tbTax1TipLabel;
        private POSLabel posLabel12;
        private TextBox tbTax2TipLabel;
        private TextBox tbTax3TipLabel;
        private TextBox tbTax1DelChargeLabel;
        private POSLabel posLabel11;
        private TextBox tbTax2DelChargeLabel;
        private TextBox tbTax3DelChargeLabel;
        private POSLabel posLabel5;
        private POSLabel posLabel6;
        private POSLabel posLabel7;
        private POSLabel posLabel8;
        private POSLabel posLabel9;
        private POSLabel posLabel10;
        private TextBox tbTax1SurchargeLabel;
        private POSLabel posLabel2;
        private TextBox tbTax2SurchargeLabel;
        private TextBox tbTax3SurchargeLabel;
        private Panel panel1;
        private Label label9;
        private Label label8;
        private POSLabel posLabel13;
        private POSComboBox cboTax3Surcharge;
        private POSComboBox cboTax3Delivery;
        private POSComboBox cboTax2Surcharge;
        private POSComboBox cboTax2Delivery;
        private POSComboBox cboTax1Delivery;
        private POSComboBox cboTax1Surcharge;
        private POSComboBox cboTax3TableCharge;
        private POSComboBox cboTax2TableCharge;
        private POSComboBox cboTax1TableCharge;
        private PBIconCheckedButton chkApplySuggestedTipOnTotalAmount;
        private Panel panel2;
        /// <summary>
        /// VAT choice: SetTaxInfo maps it from FILED16 of row 109, and LocalSaveProcess maps it
        /// back to 1, 2 or 3.
        /// </summary>
        private PBIconRadioButton rdoVat3;
        private PBIconRadioButton rdoVat2;
        private PBIconRadioButton rdoVat1;
        private POSLabel posLabel14;

        /// <summary>
        /// String list from OperationsUtil.GetControl, taken at load and after each successful
        /// save; btnClose_Click passes it to GetCompareResult to decide whether to close without
        /// asking.
        /// </summary>
        List<string> m_listControl = new List<string>();

        public F_SET_TAX_N()
        {
            // Only builds the controls; data is loaded in the Load handler.
            InitializeComponent();
        }
        
        private void F_SET_TAX_N_Load(object sender, EventArgs e)
        {
            // Must run before SetTaxInfo, which reads m_dtTaxData directly.
            this.LoadTaxData();
            this.SetTaxInfo();

            // Taken after SetTaxInfo so the list reflects the values loaded from the database
            // rather than the designer defaults.
            m_listControl = OperationsUtil.GetControl(this);

            // In PME mode the surcharge, delivery and table-charge combos are disabled, the tax
            // row titles in panel1 are hidden, and the take-out and before-pricing-change options
            // are hidden.
            if (PME_Common.CurrentMode == ModeTypeEnum.PME)
            {
                cboTax1Surcharge.Enabled = cboTax2Surcharge.Enabled = cboTax3Surcharge.Enabled = false;
                cboTax1Delivery.Enabled = cboTax2Delivery.Enabled = cboTax3Delivery.Enabled = false;
                cboTax1TableCharge.Enabled = cboTax2TableCharge.Enabled = cboTax3TableCharge.Enabled = false;

                lblSurchargeTitle.Visible = lblDelChargeTitle.Visible;
                dotTax3.Visible = lblTax3Title.Visible =
                dotTax2.Visible = lblTax2Title.Visible =
                dotTax1.Visible = lblTax1Title.Visible = false;

                this.CenterToScreen();

                chkBeforePricingChange.Visible =
                chkTaxTakeout.Visible =
                chkTaxSubE.Visible =
                chkTaxSubT.Visible = false;
            }

            // The surcharge, delivery-charge and gratuity label panel is shown only when
            // IsSDCEnabled returns true; it occupies nearly the same area as panel1.
            if(DorteRel.Helper.Util.IsSDCEnabled())
            {
                pnlTaxesLabels.Visible = true;
            }
            else
            {
                pnlTaxesLabels.Visible = false;
            }

        }


        //SI-5910 Discard or Save changes in Taxes
        private void SetTaxInfo()
        {
            //TAX1
            DataRow[] drTax = m_dtTaxData.Select("BASD_CODE = 101");
            // Row 101 is TAX1: FILED1 name, FILED2 rate, FILED14 code label, FILED15 enable flag,
            // FILED16 to FILED18 surcharge, delivery-charge and gratuity labels.
            txtTax1Name.Text = drTax[0]["FILED1"].ToString();
            // An empty or "0" FILED2 becomes 0; any other text goes through double.Parse, so a
            // value such as "abc" throws FormatException and the load fails.
            txtTax1Rate.setvalue(double.Parse(string.IsNullOrEmpty(drTax[0]["FILED2"].ToString()) || drTax[0]["FILED2"].ToString() == "0" ? "0" : drTax[0]["FILED2"].ToString()));
            // Only TAX1 restores its surcharge, delivery and table-charge combos from the row
            // (FILED5, FILED6, FILED19). The number is used as SelectedIndex directly, so it must
            // be a valid index for the combo.
            cboTax1Surcharge.SelectedIndex = clsUtil.str2int32(drTax[0]["FILED5"]?.ToString());
            cboTax1Delivery.SelectedIndex = clsUtil.str2int32(drTax[0]["FILED6"]?.ToString());
            // Any FILED9 other than the exact text "0" checks the box, including an empty value.
            chkApplySuggestedTipOnTotalAmount.Checked = (drTax[0]["FILED9"].ToString() == "0" ? 0 : 1) != 0;
            cboTax1TableCharge.SelectedIndex = clsUtil.str2int32(drTax[0]["FILED19"]?.ToString());
            txtLabel1.Text = drTax[0]["FILED14"].ToString();
            // This is set after the name, rate and code label. A "0" here fires
            // chkTax1Enable_CheckedChanged, which blanks those three and locks them; the
            // surcharge, delivery and gratuity labels filled below are not cleared.
            chkTax1Enable.Checked = (drTax[0]["FILED15"].ToString() == "0" ? 0 : 1) != 0;
            tbTax1SurchargeLabel.Text = drTax[0]["FILED16"].ToString();
            tbTax1DelChargeLabel.Text = drTax[0]["FILED17"].ToString();
            tbTax1TipLabel.Text = drTax[0]["FILED18"].ToString();

            // FILED10 "1" selects total rounding; anything else, including empty, selects per-item
            // rounding. Setting rdoRoundTotal runs rdoRounding_CheckedChanged, which gates the
            // per-item print options.
            if (drTax[0]["FILED10"].ToString() == "1")
            {
                rdoRoundTotal.Checked = true;
                rdoRoundItem.Checked = false;
            }
            else
            {
                rdoRoundItem.Checked = true;
                rdoRoundTotal.Checked = false;
            }

            //TAX2
            drTax = m_dtTaxData.Select("BASD_CODE = 102");
            // Row 102 is TAX2, with the same fields as TAX1 except that FILED9 is not read and the
            // charge combos are always reset to index 0.
            txtTax2Name.Text = drTax[0]["FILED1"].ToString();
            txtTax2Rate.setvalue(double.Parse(string.IsNullOrEmpty(drTax[0]["FILED2"].ToString()) || drTax[0]["FILED2"].ToString() == "0" ? "0" : drTax[0]["FILED2"].ToString()));
            cboTax2Surcharge.SelectedIndex = 0;
            cboTax2Delivery.SelectedIndex = 0;
            cboTax2TableCharge.SelectedIndex = 0;
            txtLabel2.Text = drTax[0]["FILED14"].ToString();
            chkTax2Enable.Checked = (drTax[0]["FILED15"].ToString() == "0" ? 0 : 1) != 0;
            tbTax2SurchargeLabel.Text = drTax[0]["FILED16"].ToString();
            tbTax2DelChargeLabel.Text = drTax[0]["FILED17"].ToString();
            tbTax2TipLabel.Text = drTax[0]["FILED18"].ToString();
            // FILED11 and FILED12 mark TAX2 as calculated on the order and on TAX1; only the exact
            // text "1" checks either box. A change to either runs CheckTax2Calculation, which
            // leaves the Order box checked.
            chkCalTax2Order.Checked = drTax[0]["FILED11"]?.ToString() == "1";
            // A change here also runs TryDisableApplyTaxBeforePriceChange, so the
            // before-pricing-change box may already be locked before row 109 is read.
            chkCalTax2Tax1.Checked = drTax[0]["FILED12"]?.ToString() == "1";

            //TAX3
            drTax = m_dtTaxData.Select("BASD_CODE = 103");
            // Row 103 is TAX3, following the TAX2 pattern, with FILED13 added for "calculated on
            // TAX2".
            txtTax3Name.Text = drTax[0]["FILED1"].ToString();
            txtTax3Rate.setvalue(double.Parse(string.IsNullOrEmpty(drTax[0]["FILED2"].ToString()) || drTax[0]["FILED2"].ToString() == "0" ? "0" : drTax[0]["FILED2"].ToString()));
            cboTax3Surcharge.SelectedIndex = 0;
            cboTax3Delivery.SelectedIndex = 0;
            cboTax3TableCharge.SelectedIndex = 0;
            txtLabel3.Text = drTax[0]["FILED14"].ToString();
            chkTax3Enable.Checked = (drTax[0]["FILED15"].ToString() == "0" ? 0 : 1) != 0;
            tbTax3SurchargeLabel.Text = drTax[0]["FILED16"].ToString();
            tbTax3DelChargeLabel.Text = drTax[0]["FILED17"].ToString();
            tbTax3TipLabel.Text = drTax[0]["FILED18"].ToString();
            chkCalTax3Order.Checked = drTax[0]["FILED11"]?.ToString() == "1";
            chkCalTax3Tax1.Checked = drTax[0]["FILED12"]?.ToString() == "1";
            chkCalTax3Tax2.Checked = drTax[0]["FILED13"]?.ToString() == "1";


            // Tax Data



            drTax = m_dtTaxData.Select("BASD_CODE = 109");
            // Row 109 holds form-wide options; its FILED9 is the tax number and is unrelated to
            // FILED9 of row 101.
            txtTAX1ID.Text = drTax[0]["FILED9"]?.ToString();

            // Per-item printing is set first, so its handler unlocks the three print boxes before
            // they are checked. If it ends unchecked, the handler unchecks them again.
            chkPrintItemTaxInBill.Checked = drTax[0]["FILED17"]?.ToString() == "1";
            chkTax1.Checked = drTax[0]["FILED18"]?.ToString() == "1";
            chkTax2.Checked = drTax[0]["FILED19"]?.ToString() == "1";
            chkTax3.Checked = drTax[0]["FILED20"]?.ToString() == "1";
            // FILED1 must be numeric or double.Parse throws. It also drives chkOptDiscount, which
            // is checked only for the exact text "1": "1.0" parses but leaves the box unchecked.
            if (double.Parse(drTax[0]["FILED1"].ToString()) == 0)
            {
                chkOptDiscount.Checked = (drTax[0]["FILED1"].ToString() == "1" ? 1 : 0) != 0;
                chkTaxDinein.Checked = (drTax[0]["FILED5"].ToString() == "1" ? 1 : 0) != 0;
                // Checking take-out fires chkTaxTakeout_CheckedChanged, which checks both
                // sub-options; the next two lines then overwrite them with FILED7 and FILED8.
                chkTaxTakeout.Checked = (drTax[0]["FILED6"].ToString() == "1" ? 1 : 0) != 0;
                chkTaxSubE.Checked = (drTax[0]["FILED7"].ToString() == "1" ? 1 : 0) != 0;
                // Example: FILED6 "1", FILED7 "0", FILED8 "0". Take-out is checked and both subs
                // are turned on, then Eat-In goes off, then Take-Out goes off. Once both subs are
                // off, chkTax_CheckedChanged unchecks take-out, so take-out ends unchecked.
                chkTaxSubT.Checked = (drTax[0]["FILED8"].ToString() == "1" ? 1 : 0) != 0;

                // INHJ-3760
                if (!chkTaxTakeout.Checked)
                {
                    // With take-out unchecked, both sub-options are forced off and locked, the
                    // same state chkTaxTakeout_CheckedChanged produces.
                    chkTaxSubE.Checked = false;
                    chkTaxSubT.Checked = false;
                    chkTaxSubE.Enabled = false;
                    chkTaxSubT.Enabled = false;
                }

                // Enabled reflects the calculation-order boxes set above. If any tax is calculated
                // on another tax, the box is already locked, FILED10 is ignored and the box stays
                // unchecked.
                if (chkBeforePricingChange.Enabled)
                {
                    //SI-5539
                    chkBeforePricingChange.Checked = (drTax[0]["FILED10"].ToString() == "1" ? 1 : 0) != 0;    //SI-5531
                }

            }
            else
            {
                chkOptDiscount.Checked = (drTax[0]["FILED1"].ToString() == "1" ? 1 : 0) != 0;
                chkTaxDinein.Checked = (drTax[0]["FILED5"].ToString() == "1" ? 1 : 0) != 0;
                chkTaxTakeout.Checked = (drTax[0]["FILED6"].ToString() == "1" ? 1 : 0) != 0;
                chkTaxSubE.Checked = (drTax[0]["FILED7"].ToString() == "1" ? 1 : 0) != 0;
                chkTaxSubT.Checked = (drTax[0]["FILED8"].ToString() == "1" ? 1 : 0) != 0;


                // INHJ-3760
                if (!chkTaxTakeout.Checked)
                {
                    chkTaxSubE.Checked = false;
                    chkTaxSubT.Checked = false;
                    chkTaxSubE.Enabled = false;
                    chkTaxSubT.Enabled = false;
                }

                if (chkBeforePricingChange.Enabled)
                {
                    //SI-5539
                    chkBeforePricingChange.Checked = (drTax[0]["FILED10"].ToString() == "1" ? 1 : 0) != 0;    //SI-5531
                }

            }

            // FILED16 "1", "2" or "3" selects the VAT tax; null, empty or any other value falls
            // back to TAX1.
            switch (drTax[0]["FILED16"]?.ToString())
            {
                case "1":
                    rdoVat1.Checked = true;
                    break;
                case "2":
                    rdoVat2.Checked = true;
                    break;
                case "3":
                    rdoVat3.Checked = true;
                    break;
                default:
                    rdoVat1.Checked = true;
                    break;
            }
        }

        private void LoadTaxData()
        {
            StringBuilder sbSQL = new StringBuilder();

            // Reads every BAS_D row under header 'CF' with BASD_CODE from 101 to 109 inclusive,
            // although SetTaxInfo uses only 101, 102, 103 and 109.
            sbSQL.AppendLine("SELECT *");
            sbSQL.AppendLine("FROM BAS_D");
            sbSQL.AppendLine("WHERE BASH_CODE = 'CF'");
            sbSQL.AppendLine("AND (BASD_CODE >= 101 AND BASD_CODE <= 109)");

            // Queries the database manager registered as "COMMON". A failed SelectQuery throws,
            // and the exception leaves the Load handler.
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            m_dtTaxData = new DataTable();
            if (!dbManager.SelectQuery(sbSQL.ToString(), m_dtTaxData))
                throw new Exception("");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // SI-5910
            if (OperationsUtil.GetCompareResult(m_listControl, this))
            {
                // When GetCompareResult returns true, the form closes as Cancel without a prompt.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Otherwise the user gets a prompt. OK saves without running InputCheck and closes
            // only if the save succeeds, so a failed save keeps the form open. Any other result
            // discards the edits and closes as Cancel.
            using (F_BAS_MESSAGE msgbox = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                if (msgbox.ShowDialog() == DialogResult.OK)
                {
                    if (this.SaveTaxInfo(true))
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        #region Check Boxes 관련 함수
        private void SetTaxControl(bool isChecked, params Control[] controls)
        {
            foreach (Control c in controls)
            {
                // Sets Enabled to isChecked on each given control; with no controls passed it does
                // nothing.
                c.Enabled = isChecked;
            }
        }

        #endregion

        //저장버튼
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Saves only after InputCheck passes, with its messages shown.
            if (this.InputCheck(true))
                this.SaveTaxInfo(true);
        }

        private bool InputCheck(bool message)
        {
            // A name is required only for enabled taxes, so an empty TAX2 name passes while TAX2
            // is disabled.
            if (((txtTax1Name.Text.Trim() == string.Empty) && (chkTax1Enable.Checked)) || ((txtTax2Name.Text.Trim() == string.Empty) && (chkTax2Enable.Checked)) || ((txtTax3Name.Text.Trim() == string.Empty) && (chkTax3Enable.Checked)))
            {
                if (message)
                {
                    using (F_BAS_MESSAGE msgbox = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                    {
                        msgbox.ShowDialog();
                    }
                }

                return false;
            }

            // Rates are required for all three taxes whatever their enable state. The message flag
            // only controls the dialog; the return value is the same either way.
            if (this.txtTax1Rate.Text.Trim() == string.Empty || this.txtTax2Rate.Text.Trim() == string.Empty || this.txtTax3Rate.Text.Trim() == string.Empty)
            {
                if (message)
                {
                    using (F_BAS_MESSAGE msgbox = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                    {
                        msgbox.ShowDialog();
                    }
                }

                return false;
            }

            return true;
        }

        private bool SaveTaxInfo(bool showMessage)
        {
            // LOCAL 1) 저장 작업 수행
            m_success = this.LocalSaveProcess();

            // On success the control list is rebuilt, so the saved values become the baseline for
            // the next close check. With showMessage false, both dialogs are skipped.
            if (m_success)
            {
                if (showMessage)
                {
                    using (F_BAS_MESSAGE msgbox = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        msgbox.ShowDialog();
                    }
                }

                m_listControl = OperationsUtil.GetControl(this);
            }
            else
            {
                if (showMessage)
                {
                    using (F_BAS_MESSAGE msgbox = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        msgbox.ShowDialog();
                    }
                }
            }

            return m_success;
        }


        private bool LocalSaveProcess()
        {
            // Parses the three rates with clsUtil.str2float and maps the VAT radios to 1, 2 or 3.
            // It returns false only if one of these steps throws.
            try
            {
                //SI-5872(Util에서 함수를 따로 만들었음 errorChk, ...)
                double dTax1Rate = clsUtil.str2float(this.txtTax1Rate.Text.Trim(), false);
                double dTax2Rate = clsUtil.str2float(this.txtTax2Rate.Text.Trim(), false);
                double dTax3Rate = clsUtil.str2float(this.txtTax3Rate.Text.Trim(), false);

                // Starts at 1, so with no VAT radio checked the result matches SetTaxInfo's
                // fallback to TAX1.
                int nVAT = 1; // Default TAX1
                if (rdoVat1.Checked)
                {
                    nVAT = 1;
                }
                else if (rdoVat2.Checked)
                {
                    nVAT = 2;
                }
                else if (rdoVat3.Checked)
                {
                    nVAT = 3;
                }
                return true;
            }
            catch { return false; }
        }

        //SI-5483 ParkingTax는 Takeout 체크됐을 때만 활성화
        private void chkTaxTakeout_CheckedChanged(object sender, EventArgs e)
        {
            // Checking take-out turns both sub-options on and unlocks them; unchecking it turns
            // them off and locks them. Each assignment to a sub-option runs chkTax_CheckedChanged.
            if (chkTaxTakeout.Checked)
            {
                chkTaxSubE.Checked = true;
                chkTaxSubE.Enabled = true;
                chkTaxSubT.Checked = true;
                chkTaxSubT.Enabled = true;
                return;
            }
            else
            {
                chkTaxSubE.Checked = false;
                chkTaxSubE.Enabled = false;
                chkTaxSubT.Checked = false;
                chkTaxSubT.Enabled = false;
                return;
            }
        }

        private void chkTax_CheckedChanged(object sender, EventArgs e)
        {
            //Check Parking Tax
            if (!chkTaxSubE.Checked && !chkTaxSubT.Checked)
            {
                // Clearing the last checked sub-option clears take-out as well. Take-out's handler
                // then locks both subs. Example: Eat-In already off, Take-Out unticked, so
                // take-out turns off.
                chkTaxTakeout.Checked = false;
            }
        }

        private static int chktoint(PBIconCheckedButton chk)
        {
            // Maps checked to 1 and unchecked to 0.
            if (chk.Checked) return 1;
            else return 0;
        }

        private void txtTaxRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is backspace, which is always accepted.
            if (e.KeyChar == 8)
            {
                e.Handled = false; // 백스페이스
            }
            else if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Rejects any character other than a digit, '.' or backspace.
                e.Handled = true;
                return;
            }
            else
            {
                POSMaskEdit control = (POSMaskEdit)sender;
                // A second '.' is rejected: "7.5" splits into two parts, so another '.' is
                // blocked. The test looks at the whole text, so typing '.' over a selected '.' is
                // blocked as well.
                string[] datas = control.Text.Split('.');
                if (datas.Length > 1 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard in inline mode.
            clsConfig.RunOSK(clsConfig.OSKType.INLINE);
        }

        #region Implement IWzForm Interface 
        public void ChangeWzForm()
        {
            // For wizard use the form's own Close and Save are hidden, because ProcessWizzard does
            // the saving.
            btnClose.Visible = false;
            btnSave.Visible = false;

            this.lblLine.Visible = false;
            // The keyboard button moves into the hidden divider's place, 2 pixels higher.
            this.btnKeyboard.Location = new Point(this.lblLine.Location.X, this.lblLine.Location.Y - 2);

            // Shrinks the form by the Save button height plus 10; with the designer size that is
            // 58 + 10 = 68 pixels.
            this.Height = this.Height - this.btnSave.Height - 10;
        }

        public Form GetFormInstance()
        {
            return this;
        }

        public bool ProcessWizzard()
        {
            bool isSuccess = false;

            // Unlike InputCheck, all three names are required whether or not each tax is enabled,
            // and rates are not checked.
            if (txtTax1Name.Text.Trim() == string.Empty ||
                txtTax2Name.Text.Trim() == string.Empty ||
                txtTax3Name.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE msgbox = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    isSuccess = false;
                    msgbox.ShowDialog();
                }
            }
            else
            {
                // Saves with showMessage false, so only a failure produces a message, and that
                // message is shown here.
                if (this.SaveTaxInfo(false))
                {
                    isSuccess = true;
                }
                else
                {
                    using (F_BAS_MESSAGE msgbox = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        isSuccess = false;
                        msgbox.ShowDialog();
                    }
                }
            }

            return isSuccess;
        }
        #endregion

        private void chkPrintItemTaxInBill_CheckedChanged(object sender, EventArgs e)
        {
            // The three print boxes are usable only while per-item printing is on. Turning it off
            // also unchecks them and switches their text from Navy to LightSteelBlue.
            this.chkTax1.Enabled = this.chkTax2.Enabled = this.chkTax3.Enabled = this.chkPrintItemTaxInBill.Checked;
            Color clr = Color.Navy;
            if (!chkPrintItemTaxInBill.Checked)
            {
                clr = Color.LightSteelBlue;
            }
            else
            {
                clr = Color.Navy;
            }
            if (!chkPrintItemTaxInBill.Checked)
            {
                this.chkTax1.Checked = this.chkTax2.Checked = this.chkTax3.Checked = false;

            }
            this.chkTax1.ForeColor = this.chkTax2.ForeColor = this.chkTax3.ForeColor = clr;
        }

        /// <summary>
        /// rdoRoundTotal,  rdoRoundItem
        /// 렌더링 체크시 체크박스들 다 비활성화
        /// </summary>
        private void rdoRounding_CheckedChanged(object sender, EventArgs e)
        {
            // Total rounding unchecks and locks per-item printing and all three print boxes. The
            // other case unlocks them but leaves them unchecked. Only rdoRoundTotal is wired to
            // this handler.
            if (this.rdoRoundTotal.Checked)
            {
                this.chkPrintItemTaxInBill.Checked = this.chkPrintItemTaxInBill.Enabled = this.chkTax1.Checked = this.chkTax1.Enabled = this.chkTax2.Checked = this.chkTax2.Enabled = this.chkTax3.Checked = this.chkTax3.Enabled = false;
            }
            else
            {
                this.chkPrintItemTaxInBill.Enabled = this.chkTax1.Enabled = this.chkTax2.Enabled = this.chkTax3.Enabled = true;
            }
        }

        /// <summary>
        /// chkCalTax2Order, chkCalTax2Tax1
        /// 실행 우선순위 항목 2는 하나라도 체크해제 못하도록 디폴트1
        /// </summary>
        private void chkCalTax2Order_CheckedChanged(object sender, EventArgs e)
        {
            // Any change to the Order box, including unticking it, ends with the box checked
            // again.
            CheckTax2Calculation();
        }

        private void chkCalTax2Tax1_CheckedChanged(object sender, EventArgs e)
        {
            CheckTax2Calculation();
            // Calculating TAX2 on TAX1 also decides whether before-pricing-change stays allowed.
            TryDisableApplyTaxBeforePriceChange();
        }
        private void TryDisableApplyTaxBeforePriceChange()
        {
            // If any tax is calculated on another tax, before-pricing-change is unchecked and
            // locked. Otherwise it is unlocked but keeps its current, possibly cleared, state.
            if (chkCalTax2Tax1.Checked ||
                chkCalTax3Tax1.Checked ||
                chkCalTax3Tax2.Checked)
            {
                chkBeforePricingChange.Checked = chkBeforePricingChange.Enabled = false;
            }
            else
            {
                chkBeforePricingChange.Enabled = true;
            }
        }
        private void CheckTax2Calculation()
        {
            // 값 변환 후 다시 Event를 붙임
            this.chkCalTax2Order.CheckedChanged -= new EventHandler(this.chkCalTax2Order_CheckedChanged);
            // The handler is detached during this assignment so it does not re-enter
            // chkCalTax2Order_CheckedChanged, and it is reattached right after.
            this.chkCalTax2Order.Checked = true;
            this.chkCalTax2Order.CheckedChanged += new EventHandler(this.chkCalTax2Order_CheckedChanged);
        }

        /// <summary>
        /// chkCalTax3Order, chkCalTax3Tax1, chkCalTax3Tax2
        /// 실행 우선순위 항목 3는 하나라도 체크해제 못하도록 디폴트1
        /// </summary>
        private void chkCalTax3Order_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for TAX3: its Order box cannot be left unchecked.
            CheckTax3Calculation();
        }

        private void chkCalTax3Tax1_CheckedChanged(object sender, EventArgs e)
        {
            CheckTax3Calculation();
            // TAX3 calculated on TAX1 also locks before-pricing-change.
            TryDisableApplyTaxBeforePriceChange();
        }

        private void chkCalTax3Tax2_CheckedChanged(object sender, EventArgs e)
        {
            CheckTax3Calculation();
            // TAX3 calculated on TAX2 also locks before-pricing-change.
            TryDisableApplyTaxBeforePriceChange();
        }

        private void CheckTax3Calculation()
        {
            // 값 변환 후 다시 Event를 붙임
            this.chkCalTax3Order.CheckedChanged -= new EventHandler(this.chkCalTax3Order_CheckedChanged);
            // The handler is detached during this assignment for the same reason as in
            // CheckTax2Calculation.
            this.chkCalTax3Order.Checked = true;
            this.chkCalTax3Order.CheckedChanged += new EventHandler(this.chkCalTax3Order_CheckedChanged);
        }

        private void chkTaxInvoiceStandards_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkTax2Enable_CheckedChanged(object sender, EventArgs e)
        {
            //SO-5854
            if (chkTax2Enable.Checked)
            {
                // Re-enabling only unlocks the fields; values cleared while the tax was disabled
                // stay cleared.
                txtLabel2.Enabled = this.txtTax2Rate.Enabled = txtTax2Name.Enabled = true;
            }
            else
            {
                // Disabling TAX2 blanks its code label and name, sets its rate to 0 and locks all
                // three fields.
                txtLabel2.Text = "";
                this.txtTax2Rate.setvalue(0);
                txtTax2Name.Text = "";
                txtLabel2.Enabled = this.txtTax2Rate.Enabled = txtTax2Name.Enabled = false;
            }
        }

        private void chkTax1Enable_CheckedChanged(object sender, EventArgs e)
        {
            //SO-5856
            if (chkTax1Enable.Checked)
            {
                // Re-enabling TAX1 only unlocks its fields.
                txtLabel1.Enabled = this.txtTax1Rate.Enabled = txtTax1Name.Enabled = true;
            }
            else
            {
                // Disabling TAX1 clears its code label, name and rate and locks them, as for TAX2.
                txtLabel1.Text = "";
                this.txtTax1Rate.setvalue(0);
                txtTax1Name.Text = "";
                txtLabel1.Enabled = this.txtTax1Rate.Enabled = txtTax1Name.Enabled = false;
            }
        }

        private void chkTax3Enable_CheckedChanged(object sender, EventArgs e)
        {
            //SO-5854
            if (chkTax3Enable.Checked)
            {
                txtLabel3.Enabled = this.txtTax3Rate.Enabled = txtTax3Name.Enabled = true;
            }
            else
            {
                // Disabling TAX3 clears its code label, name and rate and locks them, as for TAX2.
                txtLabel3.Text = "";
                this.txtTax3Rate.setvalue(0);
                txtTax3Name.Text = "";
                txtLabel3.Enabled = this.txtTax3Rate.Enabled = txtTax3Name.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when disposing, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The event wiring here (enable boxes, calculation boxes, rate KeyPress,
        /// take-out, sub-options, per-item printing, rdoRoundTotal, Save, Close, keyboard, Load) is
        /// what connects the handlers above to the controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_TAX_N));
            this.lblLine = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.pbLineTextPanel1 = new PBLineTextPanel();
            this.posLabel4 = new POSLabel();
            this.chkTax3Enable = new PBIconCheckedButton();
            this.chkTax2Enable = new PBIconCheckedButton();
            this.chkTax1Enable = new PBIconCheckedButton();
            this.posLabel3 = new POSLabel();
            this.txtTAX1ID = new TextBox();
            this.label17 = new POSLabel();
            this.label14 = new POSLabel();
            this.label11 = new POSLabel();
            this.label10 = new POSLabel();
            this.label6 = new POSLabel();
            this.label7 = new POSLabel();
            this.label9 = new Label();
            this.label4 = new POSLabel();
            this.label8 = new Label();
            this.label5 = new POSLabel();
            this.lblCalcAfter = new POSLabel();
            this.chkCalTax3Tax2 = new PBIconCheckedButton();
            this.label12 = new POSLabel();
            this.label13 = new POSLabel();
            this.chkCalTax3Order = new PBIconCheckedButton();
            this.label2 = new POSLabel();
            this.chkCalTax2Order = new PBIconCheckedButton();
            this.label3 = new POSLabel();
            this.chkCalTax3Tax1 = new PBIconCheckedButton();
            this.txtTax3Rate = new POSMaskEdit();
            this.txtTax2Rate = new POSMaskEdit();
            this.chkCalTax2Tax1 = new PBIconCheckedButton();
            this.txtTax1Rate = new POSMaskEdit();
            this.txtTax3Name = new TextBox();
            this.txtTax2Name = new TextBox();
            this.txtTax1Name = new TextBox();
            this.panel1 = new Panel();
            this.cboTax3Surcharge = new POSComboBox();
            this.cboTax3Delivery = new POSComboBox();
            this.cboTax2Surcharge = new POSComboBox();
            this.cboTax2Delivery = new POSComboBox();
            this.cboTax1Delivery = new POSComboBox();
            this.cboTax1Surcharge = new POSComboBox();
            this.cboTax3TableCharge = new POSComboBox();
            this.cboTax2TableCharge = new POSComboBox();
            this.cboTax1TableCharge = new POSComboBox();
            this.posLabel13 = new POSLabel();
            this.lblDelChargeTitle = new POSLabel();
            this.lblSurchargeTitle = new POSLabel();
            this.dotTax3 = new POSLabel();
            this.lblTax3Title = new POSLabel();
            this.dotTax2 = new POSLabel();
            this.lblTax2Title = new POSLabel();
            this.dotTax1 = new POSLabel();
            this.lblTax1Title = new POSLabel();
            this.panel2 = new Panel();
            this.rdoVat3 = new PBIconRadioButton();
            this.rdoVat2 = new PBIconRadioButton();
            this.rdoVat1 = new PBIconRadioButton();
            this.posLabel14 = new POSLabel();
            this.pnlTaxesLabels = new Panel();
            this.tbTax1TipLabel = new TextBox();
            this.posLabel12 = new POSLabel();
            this.tbTax2TipLabel = new TextBox();
            this.tbTax3TipLabel = new TextBox();
            this.tbTax1DelChargeLabel = new TextBox();
            this.posLabel11 = new POSLabel();
            this.tbTax2DelChargeLabel = new TextBox();
            this.tbTax3DelChargeLabel = new TextBox();
            this.posLabel5 = new POSLabel();
            this.posLabel6 = new POSLabel();
            this.posLabel7 = new POSLabel();
            this.posLabel8 = new POSLabel();
            this.posLabel9 = new POSLabel();
            this.posLabel10 = new POSLabel();
            this.tbTax1SurchargeLabel = new TextBox();
            this.posLabel2 = new POSLabel();
            this.tbTax2SurchargeLabel = new TextBox();
            this.tbTax3SurchargeLabel = new TextBox();
            this.pnlLabel = new Panel();
            this.txtLabel1 = new TextBox();
            this.lblLabels = new POSLabel();
            this.txtLabel2 = new TextBox();
            this.txtLabel3 = new TextBox();
            this.pbLineTextPanel2 = new PBLineTextPanel();
            this.posLabel1 = new POSLabel();
            this.rdoRoundTotal = new PBIconRadioButton();
            this.rdoRoundItem = new PBIconRadioButton();
            this.btnSave = new PBBImgButton();
            this.pbPanel = new PBLineTextPanel();
            this.chkApplySuggestedTipOnTotalAmount = new PBIconCheckedButton();
            this.pnlPrintTax = new Panel();
            this.chkTax3 = new PBIconCheckedButton();
            this.chkTax2 = new PBIconCheckedButton();
            this.chkTax1 = new PBIconCheckedButton();
            this.chkPrintItemTaxInBill = new PBIconCheckedButton();
            this.chkBeforePricingChange = new PBIconCheckedButton();
            this.chkOptDiscount = new PBIconCheckedButton();
            this.chkTaxSubT = new PBIconCheckedButton();
            this.chkTaxSubE = new PBIconCheckedButton();
            this.chkTaxTakeout = new PBIconCheckedButton();
            this.chkTaxDinein = new PBIconCheckedButton();
            this.label1 = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.btnClose = new PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.pbLineTextPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlTaxesLabels.SuspendLayout();
            this.pnlLabel.SuspendLayout();
            this.pbLineTextPanel2.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.pnlPrintTax.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new Point(960, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 455;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbLineTextPanel1);
            this.pnlCenter.Controls.Add(this.pbLineTextPanel2);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(1004, 708);
            this.pnlCenter.TabIndex = 338;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = Color.Transparent;
            this.pbLineTextPanel1.BaseColor = Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.posLabel4);
            this.pbLineTextPanel1.Controls.Add(this.chkTax3Enable);
            this.pbLineTextPanel1.Controls.Add(this.chkTax2Enable);
            this.pbLineTextPanel1.Controls.Add(this.chkTax1Enable);
            this.pbLineTextPanel1.Controls.Add(this.posLabel3);
            this.pbLineTextPanel1.Controls.Add(this.txtTAX1ID);
            this.pbLineTextPanel1.Controls.Add(this.label17);
            this.pbLineTextPanel1.Controls.Add(this.label14);
            this.pbLineTextPanel1.Controls.Add(this.label11);
            this.pbLineTextPanel1.Controls.Add(this.label10);
            this.pbLineTextPanel1.Controls.Add(this.label6);
            this.pbLineTextPanel1.Controls.Add(this.label7);
            this.pbLineTextPanel1.Controls.Add(this.label9);
            this.pbLineTextPanel1.Controls.Add(this.label4);
            this.pbLineTextPanel1.Controls.Add(this.label8);
            this.pbLineTextPanel1.Controls.Add(this.label5);
            this.pbLineTextPanel1.Controls.Add(this.lblCalcAfter);
            this.pbLineTextPanel1.Controls.Add(this.chkCalTax3Tax2);
            this.pbLineTextPanel1.Controls.Add(this.label12);
            this.pbLineTextPanel1.Controls.Add(this.label13);
            this.pbLineTextPanel1.Controls.Add(this.chkCalTax3Order);
            this.pbLineTextPanel1.Controls.Add(this.label2);
            this.pbLineTextPanel1.Controls.Add(this.chkCalTax2Order);
            this.pbLineTextPanel1.Controls.Add(this.label3);
            this.pbLineTextPanel1.Controls.Add(this.chkCalTax3Tax1);
            this.pbLineTextPanel1.Controls.Add(this.txtTax3Rate);
            this.pbLineTextPanel1.Controls.Add(this.txtTax2Rate);
            this.pbLineTextPanel1.Controls.Add(this.chkCalTax2Tax1);
            this.pbLineTextPanel1.Controls.Add(this.txtTax1Rate);
            this.pbLineTextPanel1.Controls.Add(this.txtTax3Name);
            this.pbLineTextPanel1.Controls.Add(this.txtTax2Name);
            this.pbLineTextPanel1.Controls.Add(this.txtTax1Name);
            this.pbLineTextPanel1.Controls.Add(this.panel1);
            this.pbLineTextPanel1.Controls.Add(this.pnlTaxesLabels);
            this.pbLineTextPanel1.Controls.Add(this.pnlLabel);
            this.pbLineTextPanel1.LineColor = Color.FromArgb(42, 42, 42);
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new Point(7, 8);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new Size(985, 340);
            this.pbLineTextPanel1.TabIndex = 412;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = Color.Navy;
            this.posLabel4.Location = new Point(53, 55);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new Size(85, 21);
            this.posLabel4.TabIndex = 461;
            this.posLabel4.Tag = "6135";
            this.posLabel4.Text = "Enable";
            this.posLabel4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkTax3Enable
            // 
            this.chkTax3Enable.BackColor = Color.Transparent;
            this.chkTax3Enable.Checked = true;
            this.chkTax3Enable.CheckedBackgroundImage = null;
            this.chkTax3Enable.CheckedIcon = NResource.ChkBtn_on;
            this.chkTax3Enable.CheckState = CheckState.Checked;
            this.chkTax3Enable.DisableImage = null;
            this.chkTax3Enable.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTax3Enable.ForeColor = Color.Navy;
            this.chkTax3Enable.Icon = NResource.ChkBtn_off;
            this.chkTax3Enable.LanguageID = "";
            this.chkTax3Enable.Location = new Point(73, 150);
            this.chkTax3Enable.Name = "chkTax3Enable";
            this.chkTax3Enable.Size = new Size(43, 32);
            this.chkTax3Enable.TabIndex = 460;
            this.chkTax3Enable.TagEx = null;
            this.chkTax3Enable.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTax3Enable.CheckedChanged += new EventHandler(this.chkTax3Enable_CheckedChanged);
            // 
            // chkTax2Enable
            // 
            this.chkTax2Enable.BackColor = Color.Transparent;
            this.chkTax2Enable.Checked = true;
            this.chkTax2Enable.CheckedBackgroundImage = null;
            this.chkTax2Enable.CheckedIcon = NResource.ChkBtn_on;
            this.chkTax2Enable.CheckState = CheckState.Checked;
            this.chkTax2Enable.DisableImage = null;
            this.chkTax2Enable.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTax2Enable.ForeColor = Color.Navy;
            this.chkTax2Enable.Icon = NResource.ChkBtn_off;
            this.chkTax2Enable.LanguageID = "";
            this.chkTax2Enable.Location = new Point(73, 114);
            this.chkTax2Enable.Name = "chkTax2Enable";
            this.chkTax2Enable.Size = new Size(43, 32);
            this.chkTax2Enable.TabIndex = 459;
            this.chkTax2Enable.TagEx = null;
            this.chkTax2Enable.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTax2Enable.CheckedChanged += new EventHandler(this.chkTax2Enable_CheckedChanged);
            // 
            // chkTax1Enable
            // 
            this.chkTax1Enable.BackColor = Color.Transparent;
            this.chkTax1Enable.Checked = true;
            this.chkTax1Enable.CheckedBackgroundImage = null;
            this.chkTax1Enable.CheckedIcon = NResource.ChkBtn_on;
            this.chkTax1Enable.CheckState = CheckState.Checked;
            this.chkTax1Enable.DisableImage = null;
            this.chkTax1Enable.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTax1Enable.ForeColor = Color.Navy;
            this.chkTax1Enable.Icon = NResource.ChkBtn_off;
            this.chkTax1Enable.LanguageID = "";
            this.chkTax1Enable.Location = new Point(73, 80);
            this.chkTax1Enable.Name = "chkTax1Enable";
            this.chkTax1Enable.Size = new Size(43, 32);
            this.chkTax1Enable.TabIndex = 458;
            this.chkTax1Enable.TagEx = null;
            this.chkTax1Enable.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTax1Enable.CheckedChanged += new EventHandler(this.chkTax1Enable_CheckedChanged);
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.Location = new Point(9, 27);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new Size(4, 4);
            this.posLabel3.TabIndex = 457;
            // 
            // txtTAX1ID
            // 
            this.txtTAX1ID.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTAX1ID.Location = new Point(121, 12);
            this.txtTAX1ID.Name = "txtTAX1ID";
            this.txtTAX1ID.Size = new Size(386, 30);
            this.txtTAX1ID.TabIndex = 441;
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            this.label17.Export = false;
            this.label17.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.Navy;
            this.label17.Location = new Point(16, 19);
            this.label17.Name = "label17";
            this.label17.Size = new Size(129, 21);
            this.label17.TabIndex = 433;
            this.label17.Tag = "6214";
            this.label17.Text = "Tax Number";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoEllipsis = true;
            this.label14.Export = false;
            this.label14.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Navy;
            this.label14.Location = new Point(476, 156);
            this.label14.Name = "label14";
            this.label14.Size = new Size(23, 21);
            this.label14.TabIndex = 427;
            this.label14.Tag = "";
            this.label14.Text = "%";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.Export = false;
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(476, 121);
            this.label11.Name = "label11";
            this.label11.Size = new Size(23, 21);
            this.label11.TabIndex = 426;
            this.label11.Tag = "";
            this.label11.Text = "%";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            this.label10.Export = false;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(476, 87);
            this.label10.Name = "label10";
            this.label10.Size = new Size(23, 21);
            this.label10.TabIndex = 425;
            this.label10.Tag = "";
            this.label10.Text = "%";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Navy;
            this.label6.Export = false;
            this.label6.Location = new Point(9, 165);
            this.label6.Name = "label6";
            this.label6.Size = new Size(4, 4);
            this.label6.TabIndex = 416;
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            this.label7.Export = false;
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(16, 156);
            this.label7.Name = "label7";
            this.label7.Size = new Size(73, 21);
            this.label7.TabIndex = 415;
            this.label7.Tag = "1703";
            this.label7.Text = "TAX3";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new Point(885, 54);
            this.label9.Name = "label9";
            this.label9.Size = new Size(73, 14);
            this.label9.TabIndex = 457;
            this.label9.Text = "ــــــــــــــــــــــ";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Navy;
            this.label4.Export = false;
            this.label4.Location = new Point(9, 130);
            this.label4.Name = "label4";
            this.label4.Size = new Size(4, 4);
            this.label4.TabIndex = 414;
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new Point(628, 55);
            this.label8.Name = "label8";
            this.label8.Size = new Size(73, 14);
            this.label8.TabIndex = 456;
            this.label8.Text = "ــــــــــــــــــــــ";
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.Export = false;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(16, 121);
            this.label5.Name = "label5";
            this.label5.Size = new Size(73, 21);
            this.label5.TabIndex = 413;
            this.label5.Tag = "1702";
            this.label5.Text = "TAX2";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCalcAfter
            // 
            this.lblCalcAfter.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCalcAfter.AutoEllipsis = true;
            this.lblCalcAfter.Export = false;
            this.lblCalcAfter.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCalcAfter.ForeColor = Color.Navy;
            this.lblCalcAfter.Location = new Point(699, 40);
            this.lblCalcAfter.Name = "lblCalcAfter";
            this.lblCalcAfter.Size = new Size(188, 44);
            this.lblCalcAfter.TabIndex = 451;
            this.lblCalcAfter.Tag = "7797";
            this.lblCalcAfter.Text = "Calculate On";
            this.lblCalcAfter.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkCalTax3Tax2
            // 
            this.chkCalTax3Tax2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chkCalTax3Tax2.BackColor = Color.Transparent;
            this.chkCalTax3Tax2.Checked = false;
            this.chkCalTax3Tax2.CheckedBackgroundImage = null;
            this.chkCalTax3Tax2.CheckedIcon = NResource.ChkBtn_on;
            this.chkCalTax3Tax2.CheckState = CheckState.Unchecked;
            this.chkCalTax3Tax2.DisableImage = null;
            this.chkCalTax3Tax2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkCalTax3Tax2.ForeColor = Color.Navy;
            this.chkCalTax3Tax2.Icon = NResource.ChkBtn_off;
            this.chkCalTax3Tax2.LanguageID = "1702";
            this.chkCalTax3Tax2.Location = new Point(852, 150);
            this.chkCalTax3Tax2.Name = "chkCalTax3Tax2";
            this.chkCalTax3Tax2.Size = new Size(122, 30);
            this.chkCalTax3Tax2.TabIndex = 455;
            this.chkCalTax3Tax2.TagEx = null;
            this.chkCalTax3Tax2.Text = "Tax 2";
            this.chkCalTax3Tax2.TextAlign = ContentAlignment.MiddleLeft;
            this.chkCalTax3Tax2.CheckedChanged += new EventHandler(this.chkCalTax3Tax2_CheckedChanged);
            // 
            // label12
            // 
            this.label12.BackColor = Color.Navy;
            this.label12.Export = false;
            this.label12.Location = new Point(9, 98);
            this.label12.Name = "label12";
            this.label12.Size = new Size(4, 4);
            this.label12.TabIndex = 412;
            // 
            // label13
            // 
            this.label13.AutoEllipsis = true;
            this.label13.Export = false;
            this.label13.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(16, 89);
            this.label13.Name = "label13";
            this.label13.Size = new Size(73, 21);
            this.label13.TabIndex = 411;
            this.label13.Tag = "1701";
            this.label13.Text = "TAX1";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkCalTax3Order
            // 
            this.chkCalTax3Order.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chkCalTax3Order.BackColor = Color.Transparent;
            this.chkCalTax3Order.Checked = false;
            this.chkCalTax3Order.CheckedBackgroundImage = null;
            this.chkCalTax3Order.CheckedIcon = NResource.ChkBtn_on;
            this.chkCalTax3Order.CheckState = CheckState.Unchecked;
            this.chkCalTax3Order.DisableImage = null;
            this.chkCalTax3Order.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkCalTax3Order.ForeColor = Color.Navy;
            this.chkCalTax3Order.Icon = NResource.ChkBtn_off;
            this.chkCalTax3Order.LanguageID = "1740";
            this.chkCalTax3Order.Location = new Point(624, 151);
            this.chkCalTax3Order.Name = "chkCalTax3Order";
            this.chkCalTax3Order.Size = new Size(104, 30);
            this.chkCalTax3Order.TabIndex = 453;
            this.chkCalTax3Order.TagEx = null;
            this.chkCalTax3Order.Text = "Order";
            this.chkCalTax3Order.TextAlign = ContentAlignment.MiddleLeft;
            this.chkCalTax3Order.CheckedChanged += new EventHandler(this.chkCalTax3Order_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(342, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(131, 21);
            this.label2.TabIndex = 410;
            this.label2.Tag = "1374";
            this.label2.Text = "Tax Rate";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkCalTax2Order
            // 
            this.chkCalTax2Order.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chkCalTax2Order.BackColor = Color.Transparent;
            this.chkCalTax2Order.Checked = false;
            this.chkCalTax2Order.CheckedBackgroundImage = null;
            this.chkCalTax2Order.CheckedIcon = NResource.ChkBtn_on;
            this.chkCalTax2Order.CheckState = CheckState.Unchecked;
            this.chkCalTax2Order.DisableImage = null;
            this.chkCalTax2Order.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkCalTax2Order.ForeColor = Color.Navy;
            this.chkCalTax2Order.Icon = NResource.ChkBtn_off;
            this.chkCalTax2Order.LanguageID = "1740";
            this.chkCalTax2Order.Location = new Point(624, 115);
            this.chkCalTax2Order.Name = "chkCalTax2Order";
            this.chkCalTax2Order.Size = new Size(104, 30);
            this.chkCalTax2Order.TabIndex = 451;
            this.chkCalTax2Order.TagEx = null;
            this.chkCalTax2Order.Text = "Order";
            this.chkCalTax2Order.TextAlign = ContentAlignment.MiddleLeft;
            this.chkCalTax2Order.CheckedChanged += new EventHandler(this.chkCalTax2Order_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.OrangeRed;
            this.label3.Location = new Point(162, 54);
            this.label3.Name = "label3";
            this.label3.Size = new Size(131, 21);
            this.label3.TabIndex = 409;
            this.label3.Tag = "1111";
            this.label3.Text = "Tax Type";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkCalTax3Tax1
            // 
            this.chkCalTax3Tax1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chkCalTax3Tax1.BackColor = Color.Transparent;
            this.chkCalTax3Tax1.Checked = false;
            this.chkCalTax3Tax1.CheckedBackgroundImage = null;
            this.chkCalTax3Tax1.CheckedIcon = NResource.ChkBtn_on;
            this.chkCalTax3Tax1.CheckState = CheckState.Unchecked;
            this.chkCalTax3Tax1.DisableImage = null;
            this.chkCalTax3Tax1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkCalTax3Tax1.ForeColor = Color.Navy;
            this.chkCalTax3Tax1.Icon = NResource.ChkBtn_off;
            this.chkCalTax3Tax1.LanguageID = "1701";
            this.chkCalTax3Tax1.Location = new Point(734, 150);
            this.chkCalTax3Tax1.Name = "chkCalTax3Tax1";
            this.chkCalTax3Tax1.Size = new Size(112, 30);
            this.chkCalTax3Tax1.TabIndex = 454;
            this.chkCalTax3Tax1.TagEx = null;
            this.chkCalTax3Tax1.Text = "Tax 1";
            this.chkCalTax3Tax1.TextAlign = ContentAlignment.MiddleLeft;
            this.chkCalTax3Tax1.CheckedChanged += new EventHandler(this.chkCalTax3Tax1_CheckedChanged);
            // 
            // txtTax3Rate
            // 
            this.txtTax3Rate.BackColor = Color.White;
            this.txtTax3Rate.BASDCODE = "";
            this.txtTax3Rate.CausesValidation = false;
            this.txtTax3Rate.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.txtTax3Rate.ForeColor = Color.FromArgb(192, 0, 0);
            this.txtTax3Rate.FORMATSTRING = null;
            this.txtTax3Rate.HideSelection = false;
            this.txtTax3Rate.Location = new Point(345, 152);
            this.txtTax3Rate.Masked = POSMaskEdit.PMask.Float;
            this.txtTax3Rate.MaxLength = 18;
            this.txtTax3Rate.Name = "txtTax3Rate";
            this.txtTax3Rate.NoEnter = false;
            this.txtTax3Rate.Size = new Size(128, 30);
            this.txtTax3Rate.TabIndex = 5;
            this.txtTax3Rate.TextAlign = HorizontalAlignment.Right;
            this.txtTax3Rate.WordWrap = false;
            this.txtTax3Rate.KeyPress += new KeyPressEventHandler(this.txtTaxRate_KeyPress);
            // 
            // txtTax2Rate
            // 
            this.txtTax2Rate.BackColor = Color.White;
            this.txtTax2Rate.BASDCODE = "";
            this.txtTax2Rate.CausesValidation = false;
            this.txtTax2Rate.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.txtTax2Rate.ForeColor = Color.FromArgb(192, 0, 0);
            this.txtTax2Rate.FORMATSTRING = null;
            this.txtTax2Rate.HideSelection = false;
            this.txtTax2Rate.Location = new Point(345, 116);
            this.txtTax2Rate.Masked = POSMaskEdit.PMask.Float;
            this.txtTax2Rate.MaxLength = 18;
            this.txtTax2Rate.Name = "txtTax2Rate";
            this.txtTax2Rate.NoEnter = false;
            this.txtTax2Rate.Size = new Size(128, 30);
            this.txtTax2Rate.TabIndex = 3;
            this.txtTax2Rate.TextAlign = HorizontalAlignment.Right;
            this.txtTax2Rate.WordWrap = false;
            this.txtTax2Rate.KeyPress += new KeyPressEventHandler(this.txtTaxRate_KeyPress);
            // 
            // chkCalTax2Tax1
            // 
            this.chkCalTax2Tax1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chkCalTax2Tax1.BackColor = Color.Transparent;
            this.chkCalTax2Tax1.Checked = false;
            this.chkCalTax2Tax1.CheckedBackgroundImage = null;
            this.chkCalTax2Tax1.CheckedIcon = NResource.ChkBtn_on;
            this.chkCalTax2Tax1.CheckState = CheckState.Unchecked;
            this.chkCalTax2Tax1.DisableImage = null;
            this.chkCalTax2Tax1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkCalTax2Tax1.ForeColor = Color.Navy;
            this.chkCalTax2Tax1.Icon = NResource.ChkBtn_off;
            this.chkCalTax2Tax1.LanguageID = "1701";
            this.chkCalTax2Tax1.Location = new Point(734, 114);
            this.chkCalTax2Tax1.Name = "chkCalTax2Tax1";
            this.chkCalTax2Tax1.Size = new Size(112, 30);
            this.chkCalTax2Tax1.TabIndex = 452;
            this.chkCalTax2Tax1.Tag = "";
            this.chkCalTax2Tax1.TagEx = null;
            this.chkCalTax2Tax1.Text = "Tax 1";
            this.chkCalTax2Tax1.TextAlign = ContentAlignment.MiddleLeft;
            this.chkCalTax2Tax1.CheckedChanged += new EventHandler(this.chkCalTax2Tax1_CheckedChanged);
            // 
            // txtTax1Rate
            // 
            this.txtTax1Rate.BackColor = Color.White;
            this.txtTax1Rate.BASDCODE = "";
            this.txtTax1Rate.CausesValidation = false;
            this.txtTax1Rate.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.txtTax1Rate.ForeColor = Color.FromArgb(192, 0, 0);
            this.txtTax1Rate.FORMATSTRING = null;
            this.txtTax1Rate.HideSelection = false;
            this.txtTax1Rate.Location = new Point(345, 82);
            this.txtTax1Rate.Masked = POSMaskEdit.PMask.Float;
            this.txtTax1Rate.MaxLength = 18;
            this.txtTax1Rate.Name = "txtTax1Rate";
            this.txtTax1Rate.NoEnter = false;
            this.txtTax1Rate.Size = new Size(128, 30);
            this.txtTax1Rate.TabIndex = 1;
            this.txtTax1Rate.TextAlign = HorizontalAlignment.Right;
            this.txtTax1Rate.WordWrap = false;
            this.txtTax1Rate.KeyPress += new KeyPressEventHandler(this.txtTaxRate_KeyPress);
            // 
            // txtTax3Name
            // 
            this.txtTax3Name.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTax3Name.Location = new Point(122, 152);
            this.txtTax3Name.Name = "txtTax3Name";
            this.txtTax3Name.Size = new Size(211, 30);
            this.txtTax3Name.TabIndex = 4;
            // 
            // txtTax2Name
            // 
            this.txtTax2Name.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTax2Name.Location = new Point(122, 116);
            this.txtTax2Name.Name = "txtTax2Name";
            this.txtTax2Name.Size = new Size(211, 30);
            this.txtTax2Name.TabIndex = 2;
            // 
            // txtTax1Name
            // 
            this.txtTax1Name.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTax1Name.Location = new Point(122, 82);
            this.txtTax1Name.Name = "txtTax1Name";
            this.txtTax1Name.Size = new Size(211, 30);
            this.txtTax1Name.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboTax3Surcharge);
            this.panel1.Controls.Add(this.cboTax3Delivery);
            this.panel1.Controls.Add(this.cboTax2Surcharge);
            this.panel1.Controls.Add(this.cboTax2Delivery);
            this.panel1.Controls.Add(this.cboTax1Delivery);
            this.panel1.Controls.Add(this.cboTax1Surcharge);
            this.panel1.Controls.Add(this.cboTax3TableCharge);
            this.panel1.Controls.Add(this.cboTax2TableCharge);
            this.panel1.Controls.Add(this.cboTax1TableCharge);
            this.panel1.Controls.Add(this.posLabel13);
            this.panel1.Controls.Add(this.lblDelChargeTitle);
            this.panel1.Controls.Add(this.lblSurchargeTitle);
            this.panel1.Controls.Add(this.dotTax3);
            this.panel1.Controls.Add(this.lblTax3Title);
            this.panel1.Controls.Add(this.dotTax2);
            this.panel1.Controls.Add(this.lblTax2Title);
            this.panel1.Controls.Add(this.dotTax1);
            this.panel1.Controls.Add(this.lblTax1Title);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(5, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(977, 141);
            this.panel1.TabIndex = 463;
            // 
            // cboTax3Surcharge
            // 
            this.cboTax3Surcharge.BackColor = Color.White;
            this.cboTax3Surcharge.CODE = "";
            this.cboTax3Surcharge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax3Surcharge.Enabled = false;
            this.cboTax3Surcharge.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax3Surcharge.FormatString = "D";
            this.cboTax3Surcharge.FormattingEnabled = true;
            this.cboTax3Surcharge.Location = new Point(88, 111);
            this.cboTax3Surcharge.Name = "cboTax3Surcharge";
            this.cboTax3Surcharge.Size = new Size(170, 27);
            this.cboTax3Surcharge.SQL = "";
            this.cboTax3Surcharge.TabIndex = 20083;
            this.cboTax3Surcharge.Tag = "5513|1360|1112";
            this.cboTax3Surcharge.Visible = false;
            // 
            // cboTax3Delivery
            // 
            this.cboTax3Delivery.BackColor = Color.White;
            this.cboTax3Delivery.CODE = "";
            this.cboTax3Delivery.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax3Delivery.Enabled = false;
            this.cboTax3Delivery.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax3Delivery.FormatString = "D";
            this.cboTax3Delivery.FormattingEnabled = true;
            this.cboTax3Delivery.Location = new Point(290, 111);
            this.cboTax3Delivery.Name = "cboTax3Delivery";
            this.cboTax3Delivery.Size = new Size(170, 27);
            this.cboTax3Delivery.SQL = "";
            this.cboTax3Delivery.TabIndex = 20080;
            this.cboTax3Delivery.Tag = "5513|1360|1112";
            this.cboTax3Delivery.Visible = false;
            // 
            // cboTax2Surcharge
            // 
            this.cboTax2Surcharge.BackColor = Color.White;
            this.cboTax2Surcharge.CODE = "";
            this.cboTax2Surcharge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax2Surcharge.Enabled = false;
            this.cboTax2Surcharge.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax2Surcharge.FormatString = "D";
            this.cboTax2Surcharge.FormattingEnabled = true;
            this.cboTax2Surcharge.Location = new Point(88, 76);
            this.cboTax2Surcharge.Name = "cboTax2Surcharge";
            this.cboTax2Surcharge.Size = new Size(170, 27);
            this.cboTax2Surcharge.SQL = "";
            this.cboTax2Surcharge.TabIndex = 20082;
            this.cboTax2Surcharge.Tag = "5513|1360|1112";
            this.cboTax2Surcharge.Visible = false;
            // 
            // cboTax2Delivery
            // 
            this.cboTax2Delivery.BackColor = Color.White;
            this.cboTax2Delivery.CODE = "";
            this.cboTax2Delivery.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax2Delivery.Enabled = false;
            this.cboTax2Delivery.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax2Delivery.FormatString = "D";
            this.cboTax2Delivery.FormattingEnabled = true;
            this.cboTax2Delivery.Location = new Point(290, 76);
            this.cboTax2Delivery.Name = "cboTax2Delivery";
            this.cboTax2Delivery.Size = new Size(170, 27);
            this.cboTax2Delivery.SQL = "";
            this.cboTax2Delivery.TabIndex = 20079;
            this.cboTax2Delivery.Tag = "5513|1360|1112";
            this.cboTax2Delivery.Visible = false;
            // 
            // cboTax1Delivery
            // 
            this.cboTax1Delivery.BackColor = Color.White;
            this.cboTax1Delivery.CODE = "";
            this.cboTax1Delivery.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax1Delivery.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax1Delivery.FormatString = "D";
            this.cboTax1Delivery.FormattingEnabled = true;
            this.cboTax1Delivery.Location = new Point(290, 41);
            this.cboTax1Delivery.Name = "cboTax1Delivery";
            this.cboTax1Delivery.Size = new Size(170, 27);
            this.cboTax1Delivery.SQL = "";
            this.cboTax1Delivery.TabIndex = 20078;
            this.cboTax1Delivery.Tag = "5513|1360|1112";
            // 
            // cboTax1Surcharge
            // 
            this.cboTax1Surcharge.BackColor = Color.White;
            this.cboTax1Surcharge.CODE = "";
            this.cboTax1Surcharge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax1Surcharge.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax1Surcharge.FormatString = "D";
            this.cboTax1Surcharge.FormattingEnabled = true;
            this.cboTax1Surcharge.Location = new Point(88, 41);
            this.cboTax1Surcharge.Name = "cboTax1Surcharge";
            this.cboTax1Surcharge.Size = new Size(170, 27);
            this.cboTax1Surcharge.SQL = "";
            this.cboTax1Surcharge.TabIndex = 20081;
            this.cboTax1Surcharge.Tag = "5513|1360|1112";
            // 
            // cboTax3TableCharge
            // 
            this.cboTax3TableCharge.BackColor = Color.White;
            this.cboTax3TableCharge.CODE = "";
            this.cboTax3TableCharge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax3TableCharge.Enabled = false;
            this.cboTax3TableCharge.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax3TableCharge.FormatString = "D";
            this.cboTax3TableCharge.FormattingEnabled = true;
            this.cboTax3TableCharge.Location = new Point(493, 111);
            this.cboTax3TableCharge.Name = "cboTax3TableCharge";
            this.cboTax3TableCharge.Size = new Size(170, 27);
            this.cboTax3TableCharge.SQL = "";
            this.cboTax3TableCharge.TabIndex = 20074;
            this.cboTax3TableCharge.Tag = "5513|1360|1112";
            this.cboTax3TableCharge.Visible = false;
            // 
            // cboTax2TableCharge
            // 
            this.cboTax2TableCharge.BackColor = Color.White;
            this.cboTax2TableCharge.CODE = "";
            this.cboTax2TableCharge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax2TableCharge.Enabled = false;
            this.cboTax2TableCharge.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax2TableCharge.FormatString = "D";
            this.cboTax2TableCharge.FormattingEnabled = true;
            this.cboTax2TableCharge.Location = new Point(493, 76);
            this.cboTax2TableCharge.Name = "cboTax2TableCharge";
            this.cboTax2TableCharge.Size = new Size(170, 27);
            this.cboTax2TableCharge.SQL = "";
            this.cboTax2TableCharge.TabIndex = 20073;
            this.cboTax2TableCharge.Tag = "5513|1360|1112";
            this.cboTax2TableCharge.Visible = false;
            // 
            // cboTax1TableCharge
            // 
            this.cboTax1TableCharge.BackColor = Color.White;
            this.cboTax1TableCharge.CODE = "";
            this.cboTax1TableCharge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTax1TableCharge.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTax1TableCharge.FormatString = "D";
            this.cboTax1TableCharge.FormattingEnabled = true;
            this.cboTax1TableCharge.Location = new Point(493, 41);
            this.cboTax1TableCharge.Name = "cboTax1TableCharge";
            this.cboTax1TableCharge.Size = new Size(170, 27);
            this.cboTax1TableCharge.SQL = "";
            this.cboTax1TableCharge.TabIndex = 20072;
            this.cboTax1TableCharge.Tag = "5513|1360|1112";
            // 
            // posLabel13
            // 
            this.posLabel13.AutoEllipsis = true;
            this.posLabel13.Export = false;
            this.posLabel13.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = Color.Navy;
            this.posLabel13.Location = new Point(492, 13);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new Size(171, 21);
            this.posLabel13.TabIndex = 458;
            this.posLabel13.Tag = "6631";
            this.posLabel13.Text = "Table Charge";
            this.posLabel13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDelChargeTitle
            // 
            this.lblDelChargeTitle.AutoEllipsis = true;
            this.lblDelChargeTitle.Export = false;
            this.lblDelChargeTitle.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDelChargeTitle.ForeColor = Color.Navy;
            this.lblDelChargeTitle.Location = new Point(290, 13);
            this.lblDelChargeTitle.Name = "lblDelChargeTitle";
            this.lblDelChargeTitle.Size = new Size(170, 21);
            this.lblDelChargeTitle.TabIndex = 418;
            this.lblDelChargeTitle.Tag = "1517";
            this.lblDelChargeTitle.Text = "Delivery Charge";
            this.lblDelChargeTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSurchargeTitle
            // 
            this.lblSurchargeTitle.AutoEllipsis = true;
            this.lblSurchargeTitle.Export = false;
            this.lblSurchargeTitle.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSurchargeTitle.ForeColor = Color.Navy;
            this.lblSurchargeTitle.Location = new Point(88, 13);
            this.lblSurchargeTitle.Name = "lblSurchargeTitle";
            this.lblSurchargeTitle.Size = new Size(170, 21);
            this.lblSurchargeTitle.TabIndex = 417;
            this.lblSurchargeTitle.Tag = "1376";
            this.lblSurchargeTitle.Text = "Surcharge";
            this.lblSurchargeTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dotTax3
            // 
            this.dotTax3.BackColor = Color.Navy;
            this.dotTax3.Enabled = false;
            this.dotTax3.Export = false;
            this.dotTax3.Location = new Point(5, 122);
            this.dotTax3.Name = "dotTax3";
            this.dotTax3.Size = new Size(4, 4);
            this.dotTax3.TabIndex = 449;
            this.dotTax3.Visible = false;
            // 
            // lblTax3Title
            // 
            this.lblTax3Title.AutoEllipsis = true;
            this.lblTax3Title.Enabled = false;
            this.lblTax3Title.Export = false;
            this.lblTax3Title.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTax3Title.ForeColor = Color.Navy;
            this.lblTax3Title.Location = new Point(12, 113);
            this.lblTax3Title.Name = "lblTax3Title";
            this.lblTax3Title.Size = new Size(73, 21);
            this.lblTax3Title.TabIndex = 448;
            this.lblTax3Title.Tag = "1703";
            this.lblTax3Title.Text = "TAX3";
            this.lblTax3Title.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTax3Title.Visible = false;
            // 
            // dotTax2
            // 
            this.dotTax2.BackColor = Color.Navy;
            this.dotTax2.Enabled = false;
            this.dotTax2.Export = false;
            this.dotTax2.Location = new Point(5, 87);
            this.dotTax2.Name = "dotTax2";
            this.dotTax2.Size = new Size(4, 4);
            this.dotTax2.TabIndex = 447;
            this.dotTax2.Visible = false;
            // 
            // lblTax2Title
            // 
            this.lblTax2Title.AutoEllipsis = true;
            this.lblTax2Title.Enabled = false;
            this.lblTax2Title.Export = false;
            this.lblTax2Title.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTax2Title.ForeColor = Color.Navy;
            this.lblTax2Title.Location = new Point(12, 78);
            this.lblTax2Title.Name = "lblTax2Title";
            this.lblTax2Title.Size = new Size(73, 21);
            this.lblTax2Title.TabIndex = 446;
            this.lblTax2Title.Tag = "1702";
            this.lblTax2Title.Text = "TAX2";
            this.lblTax2Title.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTax2Title.Visible = false;
            // 
            // dotTax1
            // 
            this.dotTax1.BackColor = Color.Navy;
            this.dotTax1.Export = false;
            this.dotTax1.Location = new Point(5, 55);
            this.dotTax1.Name = "dotTax1";
            this.dotTax1.Size = new Size(4, 4);
            this.dotTax1.TabIndex = 445;
            // 
            // lblTax1Title
            // 
            this.lblTax1Title.AutoEllipsis = true;
            this.lblTax1Title.Export = false;
            this.lblTax1Title.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTax1Title.ForeColor = Color.Navy;
            this.lblTax1Title.Location = new Point(12, 46);
            this.lblTax1Title.Name = "lblTax1Title";
            this.lblTax1Title.Size = new Size(73, 21);
            this.lblTax1Title.TabIndex = 444;
            this.lblTax1Title.Tag = "1701";
            this.lblTax1Title.Text = "TAX1";
            this.lblTax1Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdoVat3);
            this.panel2.Controls.Add(this.rdoVat2);
            this.panel2.Controls.Add(this.rdoVat1);
            this.panel2.Controls.Add(this.posLabel14);
            this.panel2.Location = new Point(729, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(153, 134);
            this.panel2.TabIndex = 465;
            // 
            // rdoVat3
            // 
            this.rdoVat3.BackColor = Color.Transparent;
            this.rdoVat3.CheckedBackgroundImage = null;
            this.rdoVat3.CheckedForeColor = Color.Navy;
            this.rdoVat3.CheckedIcon = NResource.Radio_on;
            this.rdoVat3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoVat3.ForeColor = Color.SteelBlue;
            this.rdoVat3.Icon = NResource.Radio_off;
            this.rdoVat3.LanguageID = "1703";
            this.rdoVat3.Location = new Point(6, 102);
            this.rdoVat3.Name = "rdoVat3";
            this.rdoVat3.Size = new Size(144, 28);
            this.rdoVat3.TabIndex = 20069;
            this.rdoVat3.Tag = "";
            this.rdoVat3.Text = "TAX3";
            this.rdoVat3.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoVat3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoVat3.UseVisualStyleBackColor = true;
            // 
            // rdoVat2
            // 
            this.rdoVat2.BackColor = Color.Transparent;
            this.rdoVat2.CheckedBackgroundImage = null;
            this.rdoVat2.CheckedForeColor = Color.Navy;
            this.rdoVat2.CheckedIcon = NResource.Radio_on;
            this.rdoVat2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoVat2.ForeColor = Color.SteelBlue;
            this.rdoVat2.Icon = NResource.Radio_off;
            this.rdoVat2.LanguageID = "1702";
            this.rdoVat2.Location = new Point(6, 66);
            this.rdoVat2.Name = "rdoVat2";
            this.rdoVat2.Size = new Size(144, 28);
            this.rdoVat2.TabIndex = 20068;
            this.rdoVat2.Tag = "";
            this.rdoVat2.Text = "TAX2";
            this.rdoVat2.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoVat2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoVat2.UseVisualStyleBackColor = true;
            // 
            // rdoVat1
            // 
            this.rdoVat1.BackColor = Color.Transparent;
            this.rdoVat1.CheckedBackgroundImage = null;
            this.rdoVat1.CheckedForeColor = Color.Navy;
            this.rdoVat1.CheckedIcon = NResource.Radio_on;
            this.rdoVat1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoVat1.ForeColor = Color.SteelBlue;
            this.rdoVat1.Icon = NResource.Radio_off;
            this.rdoVat1.LanguageID = "1701";
            this.rdoVat1.Location = new Point(6, 30);
            this.rdoVat1.Name = "rdoVat1";
            this.rdoVat1.Size = new Size(144, 28);
            this.rdoVat1.TabIndex = 20067;
            this.rdoVat1.Tag = "";
            this.rdoVat1.Text = "TAX1";
            this.rdoVat1.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoVat1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoVat1.UseVisualStyleBackColor = true;
            // 
            // posLabel14
            // 
            this.posLabel14.AutoEllipsis = true;
            this.posLabel14.Export = false;
            this.posLabel14.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel14.ForeColor = Color.Navy;
            this.posLabel14.Location = new Point(9, 3);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new Size(67, 21);
            this.posLabel14.TabIndex = 454;
            this.posLabel14.Tag = "6159";
            this.posLabel14.Text = "VAT";
            this.posLabel14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlTaxesLabels
            // 
            this.pnlTaxesLabels.Controls.Add(this.tbTax1TipLabel);
            this.pnlTaxesLabels.Controls.Add(this.posLabel12);
            this.pnlTaxesLabels.Controls.Add(this.tbTax2TipLabel);
            this.pnlTaxesLabels.Controls.Add(this.tbTax3TipLabel);
            this.pnlTaxesLabels.Controls.Add(this.tbTax1DelChargeLabel);
            this.pnlTaxesLabels.Controls.Add(this.posLabel11);
            this.pnlTaxesLabels.Controls.Add(this.tbTax2DelChargeLabel);
            this.pnlTaxesLabels.Controls.Add(this.tbTax3DelChargeLabel);
            this.pnlTaxesLabels.Controls.Add(this.posLabel5);
            this.pnlTaxesLabels.Controls.Add(this.posLabel6);
            this.pnlTaxesLabels.Controls.Add(this.posLabel7);
            this.pnlTaxesLabels.Controls.Add(this.posLabel8);
            this.pnlTaxesLabels.Controls.Add(this.posLabel9);
            this.pnlTaxesLabels.Controls.Add(this.posLabel10);
            this.pnlTaxesLabels.Controls.Add(this.tbTax1SurchargeLabel);
            this.pnlTaxesLabels.Controls.Add(this.posLabel2);
            this.pnlTaxesLabels.Controls.Add(this.tbTax2SurchargeLabel);
            this.pnlTaxesLabels.Controls.Add(this.tbTax3SurchargeLabel);
            this.pnlTaxesLabels.Location = new Point(5, 190);
            this.pnlTaxesLabels.Name = "pnlTaxesLabels";
            this.pnlTaxesLabels.Size = new Size(977, 142);
            this.pnlTaxesLabels.TabIndex = 464;
            this.pnlTaxesLabels.Visible = false;
            // 
            // tbTax1TipLabel
            // 
            this.tbTax1TipLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax1TipLabel.Location = new Point(542, 32);
            this.tbTax1TipLabel.Name = "tbTax1TipLabel";
            this.tbTax1TipLabel.Size = new Size(80, 30);
            this.tbTax1TipLabel.TabIndex = 467;
            // 
            // posLabel12
            // 
            this.posLabel12.AutoEllipsis = true;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = Color.Navy;
            this.posLabel12.Location = new Point(474, 3);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new Size(218, 21);
            this.posLabel12.TabIndex = 468;
            this.posLabel12.Tag = "";
            this.posLabel12.Text = "Gratuity Tax Label";
            this.posLabel12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbTax2TipLabel
            // 
            this.tbTax2TipLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax2TipLabel.Location = new Point(542, 68);
            this.tbTax2TipLabel.Name = "tbTax2TipLabel";
            this.tbTax2TipLabel.Size = new Size(80, 30);
            this.tbTax2TipLabel.TabIndex = 469;
            // 
            // tbTax3TipLabel
            // 
            this.tbTax3TipLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax3TipLabel.Location = new Point(542, 104);
            this.tbTax3TipLabel.Name = "tbTax3TipLabel";
            this.tbTax3TipLabel.Size = new Size(80, 30);
            this.tbTax3TipLabel.TabIndex = 470;
            // 
            // tbTax1DelChargeLabel
            // 
            this.tbTax1DelChargeLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax1DelChargeLabel.Location = new Point(322, 32);
            this.tbTax1DelChargeLabel.Name = "tbTax1DelChargeLabel";
            this.tbTax1DelChargeLabel.Size = new Size(80, 30);
            this.tbTax1DelChargeLabel.TabIndex = 463;
            // 
            // posLabel11
            // 
            this.posLabel11.AutoEllipsis = true;
            this.posLabel11.Export = false;
            this.posLabel11.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = Color.Navy;
            this.posLabel11.Location = new Point(256, 3);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new Size(214, 21);
            this.posLabel11.TabIndex = 464;
            this.posLabel11.Tag = "";
            this.posLabel11.Text = "Delivery Charge Tax Label";
            this.posLabel11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbTax2DelChargeLabel
            // 
            this.tbTax2DelChargeLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax2DelChargeLabel.Location = new Point(322, 68);
            this.tbTax2DelChargeLabel.Name = "tbTax2DelChargeLabel";
            this.tbTax2DelChargeLabel.Size = new Size(80, 30);
            this.tbTax2DelChargeLabel.TabIndex = 465;
            // 
            // tbTax3DelChargeLabel
            // 
            this.tbTax3DelChargeLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax3DelChargeLabel.Location = new Point(322, 104);
            this.tbTax3DelChargeLabel.Name = "tbTax3DelChargeLabel";
            this.tbTax3DelChargeLabel.Size = new Size(80, 30);
            this.tbTax3DelChargeLabel.TabIndex = 466;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.Location = new Point(3, 117);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new Size(4, 4);
            this.posLabel5.TabIndex = 462;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoEllipsis = true;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = Color.Navy;
            this.posLabel6.Location = new Point(10, 108);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new Size(73, 21);
            this.posLabel6.TabIndex = 461;
            this.posLabel6.Tag = "1703";
            this.posLabel6.Text = "TAX3";
            this.posLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = Color.Navy;
            this.posLabel7.Export = false;
            this.posLabel7.Location = new Point(3, 82);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new Size(4, 4);
            this.posLabel7.TabIndex = 460;
            // 
            // posLabel8
            // 
            this.posLabel8.AutoEllipsis = true;
            this.posLabel8.Export = false;
            this.posLabel8.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.ForeColor = Color.Navy;
            this.posLabel8.Location = new Point(10, 73);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new Size(73, 21);
            this.posLabel8.TabIndex = 459;
            this.posLabel8.Tag = "1702";
            this.posLabel8.Text = "TAX2";
            this.posLabel8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = Color.Navy;
            this.posLabel9.Export = false;
            this.posLabel9.Location = new Point(3, 50);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new Size(4, 4);
            this.posLabel9.TabIndex = 458;
            // 
            // posLabel10
            // 
            this.posLabel10.AutoEllipsis = true;
            this.posLabel10.Export = false;
            this.posLabel10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.ForeColor = Color.Navy;
            this.posLabel10.Location = new Point(10, 41);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new Size(73, 21);
            this.posLabel10.TabIndex = 457;
            this.posLabel10.Tag = "1701";
            this.posLabel10.Text = "TAX1";
            this.posLabel10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbTax1SurchargeLabel
            // 
            this.tbTax1SurchargeLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax1SurchargeLabel.Location = new Point(116, 32);
            this.tbTax1SurchargeLabel.Name = "tbTax1SurchargeLabel";
            this.tbTax1SurchargeLabel.Size = new Size(80, 30);
            this.tbTax1SurchargeLabel.TabIndex = 454;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoEllipsis = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = Color.Navy;
            this.posLabel2.Location = new Point(65, 3);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new Size(178, 21);
            this.posLabel2.TabIndex = 454;
            this.posLabel2.Tag = "";
            this.posLabel2.Text = "Surcharge Tax Label";
            this.posLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbTax2SurchargeLabel
            // 
            this.tbTax2SurchargeLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax2SurchargeLabel.Location = new Point(116, 68);
            this.tbTax2SurchargeLabel.Name = "tbTax2SurchargeLabel";
            this.tbTax2SurchargeLabel.Size = new Size(80, 30);
            this.tbTax2SurchargeLabel.TabIndex = 455;
            // 
            // tbTax3SurchargeLabel
            // 
            this.tbTax3SurchargeLabel.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTax3SurchargeLabel.Location = new Point(116, 104);
            this.tbTax3SurchargeLabel.Name = "tbTax3SurchargeLabel";
            this.tbTax3SurchargeLabel.Size = new Size(80, 30);
            this.tbTax3SurchargeLabel.TabIndex = 456;
            // 
            // pnlLabel
            // 
            this.pnlLabel.Controls.Add(this.txtLabel1);
            this.pnlLabel.Controls.Add(this.lblLabels);
            this.pnlLabel.Controls.Add(this.txtLabel2);
            this.pnlLabel.Controls.Add(this.txtLabel3);
            this.pnlLabel.Location = new Point(511, 40);
            this.pnlLabel.Name = "pnlLabel";
            this.pnlLabel.Size = new Size(93, 146);
            this.pnlLabel.TabIndex = 462;
            // 
            // txtLabel1
            // 
            this.txtLabel1.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLabel1.Location = new Point(3, 40);
            this.txtLabel1.MaxLength = 3;
            this.txtLabel1.Name = "txtLabel1";
            this.txtLabel1.Size = new Size(80, 30);
            this.txtLabel1.TabIndex = 454;
            // 
            // lblLabels
            // 
            this.lblLabels.AutoEllipsis = true;
            this.lblLabels.Export = false;
            this.lblLabels.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLabels.ForeColor = Color.Navy;
            this.lblLabels.Location = new Point(9, 14);
            this.lblLabels.Name = "lblLabels";
            this.lblLabels.Size = new Size(67, 21);
            this.lblLabels.TabIndex = 454;
            this.lblLabels.Tag = "7941";
            this.lblLabels.Text = "Code";
            this.lblLabels.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtLabel2
            // 
            this.txtLabel2.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLabel2.Location = new Point(3, 76);
            this.txtLabel2.MaxLength = 3;
            this.txtLabel2.Name = "txtLabel2";
            this.txtLabel2.Size = new Size(80, 30);
            this.txtLabel2.TabIndex = 455;
            // 
            // txtLabel3
            // 
            this.txtLabel3.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLabel3.Location = new Point(3, 112);
            this.txtLabel3.MaxLength = 3;
            this.txtLabel3.Name = "txtLabel3";
            this.txtLabel3.Size = new Size(80, 30);
            this.txtLabel3.TabIndex = 456;
            // 
            // pbLineTextPanel2
            // 
            this.pbLineTextPanel2.BackColor = Color.Transparent;
            this.pbLineTextPanel2.BaseColor = Color.Transparent;
            this.pbLineTextPanel2.Controls.Add(this.posLabel1);
            this.pbLineTextPanel2.Controls.Add(this.rdoRoundTotal);
            this.pbLineTextPanel2.Controls.Add(this.rdoRoundItem);
            this.pbLineTextPanel2.LineColor = Color.FromArgb(42, 42, 42);
            this.pbLineTextPanel2.LineWidth = 1F;
            this.pbLineTextPanel2.Location = new Point(7, 354);
            this.pbLineTextPanel2.Name = "pbLineTextPanel2";
            this.pbLineTextPanel2.Radius = 0;
            this.pbLineTextPanel2.Size = new Size(985, 102);
            this.pbLineTextPanel2.TabIndex = 411;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoEllipsis = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = Color.DarkRed;
            this.posLabel1.Location = new Point(30, 3);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new Size(527, 28);
            this.posLabel1.TabIndex = 20068;
            this.posLabel1.Tag = "7129";
            this.posLabel1.Text = "Tax Included Price Rounding";
            this.posLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rdoRoundTotal
            // 
            this.rdoRoundTotal.BackColor = Color.Transparent;
            this.rdoRoundTotal.CheckedBackgroundImage = null;
            this.rdoRoundTotal.CheckedForeColor = Color.Navy;
            this.rdoRoundTotal.CheckedIcon = NResource.Radio_on;
            this.rdoRoundTotal.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoRoundTotal.ForeColor = Color.LightSteelBlue;
            this.rdoRoundTotal.Icon = NResource.Radio_off;
            this.rdoRoundTotal.LanguageID = "7093";
            this.rdoRoundTotal.Location = new Point(27, 68);
            this.rdoRoundTotal.Name = "rdoRoundTotal";
            this.rdoRoundTotal.Size = new Size(685, 28);
            this.rdoRoundTotal.TabIndex = 20067;
            this.rdoRoundTotal.Tag = "";
            this.rdoRoundTotal.Text = "Round Total Tax Amount In Receipt";
            this.rdoRoundTotal.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoRoundTotal.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoRoundTotal.UseVisualStyleBackColor = true;
            this.rdoRoundTotal.CheckedChanged += new EventHandler(this.rdoRounding_CheckedChanged);
            // 
            // rdoRoundItem
            // 
            this.rdoRoundItem.BackColor = Color.Transparent;
            this.rdoRoundItem.CheckedBackgroundImage = null;
            this.rdoRoundItem.CheckedForeColor = Color.Navy;
            this.rdoRoundItem.CheckedIcon = NResource.Radio_on;
            this.rdoRoundItem.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdoRoundItem.ForeColor = Color.LightSteelBlue;
            this.rdoRoundItem.Icon = NResource.Radio_off;
            this.rdoRoundItem.LanguageID = "7092";
            this.rdoRoundItem.Location = new Point(27, 34);
            this.rdoRoundItem.Name = "rdoRoundItem";
            this.rdoRoundItem.Size = new Size(685, 28);
            this.rdoRoundItem.TabIndex = 20066;
            this.rdoRoundItem.Tag = "";
            this.rdoRoundItem.Text = "Round Tax Amount Per Item In Receipt";
            this.rdoRoundItem.TextAlignment = ContentAlignment.MiddleLeft;
            this.rdoRoundItem.TextImageRelation = TextImageRelation.ImageAboveText;
            this.rdoRoundItem.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new Point(876, 645);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(116, 58);
            this.btnSave.TabIndex = 410;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = Color.Transparent;
            this.pbPanel.BaseColor = Color.Transparent;
            this.pbPanel.Controls.Add(this.chkApplySuggestedTipOnTotalAmount);
            this.pbPanel.Controls.Add(this.pnlPrintTax);
            this.pbPanel.Controls.Add(this.chkBeforePricingChange);
            this.pbPanel.Controls.Add(this.chkOptDiscount);
            this.pbPanel.Controls.Add(this.chkTaxSubT);
            this.pbPanel.Controls.Add(this.chkTaxSubE);
            this.pbPanel.Controls.Add(this.chkTaxTakeout);
            this.pbPanel.Controls.Add(this.chkTaxDinein);
            this.pbPanel.LineColor = Color.FromArgb(42, 42, 42);
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new Point(7, 461);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new Size(985, 177);
            this.pbPanel.TabIndex = 406;
            // 
            // chkApplySuggestedTipOnTotalAmount
            // 
            this.chkApplySuggestedTipOnTotalAmount.BackColor = Color.Transparent;
            this.chkApplySuggestedTipOnTotalAmount.Checked = false;
            this.chkApplySuggestedTipOnTotalAmount.CheckedBackgroundImage = null;
            this.chkApplySuggestedTipOnTotalAmount.CheckedIcon = NResource.ChkBtn_on;
            this.chkApplySuggestedTipOnTotalAmount.CheckState = CheckState.Unchecked;
            this.chkApplySuggestedTipOnTotalAmount.DisableImage = null;
            this.chkApplySuggestedTipOnTotalAmount.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkApplySuggestedTipOnTotalAmount.ForeColor = Color.Navy;
            this.chkApplySuggestedTipOnTotalAmount.Icon = NResource.ChkBtn_off;
            this.chkApplySuggestedTipOnTotalAmount.LanguageID = "7796";
            this.chkApplySuggestedTipOnTotalAmount.Location = new Point(465, 41);
            this.chkApplySuggestedTipOnTotalAmount.Name = "chkApplySuggestedTipOnTotalAmount";
            this.chkApplySuggestedTipOnTotalAmount.Size = new Size(408, 35);
            this.chkApplySuggestedTipOnTotalAmount.TabIndex = 397;
            this.chkApplySuggestedTipOnTotalAmount.TagEx = null;
            this.chkApplySuggestedTipOnTotalAmount.Text = "Apply Suggested Gratuity On Total Amount";
            this.chkApplySuggestedTipOnTotalAmount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlPrintTax
            // 
            this.pnlPrintTax.Controls.Add(this.chkTax3);
            this.pnlPrintTax.Controls.Add(this.chkTax2);
            this.pnlPrintTax.Controls.Add(this.chkTax1);
            this.pnlPrintTax.Controls.Add(this.chkPrintItemTaxInBill);
            this.pnlPrintTax.Location = new Point(27, 90);
            this.pnlPrintTax.Name = "pnlPrintTax";
            this.pnlPrintTax.Size = new Size(342, 77);
            this.pnlPrintTax.TabIndex = 396;
            // 
            // chkTax3
            // 
            this.chkTax3.BackColor = Color.Transparent;
            this.chkTax3.Checked = false;
            this.chkTax3.CheckedBackgroundImage = null;
            this.chkTax3.CheckedBaseColor = Color.Navy;
            this.chkTax3.CheckedIcon = NResource.ChkBtn_on;
            this.chkTax3.CheckState = CheckState.Unchecked;
            this.chkTax3.DisableImage = null;
            this.chkTax3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTax3.ForeColor = Color.LightSteelBlue;
            this.chkTax3.Icon = NResource.ChkBtn_off;
            this.chkTax3.LanguageID = "1703";
            this.chkTax3.Location = new Point(232, 44);
            this.chkTax3.Name = "chkTax3";
            this.chkTax3.Size = new Size(97, 28);
            this.chkTax3.TabIndex = 20065;
            this.chkTax3.Tag = "";
            this.chkTax3.TagEx = null;
            this.chkTax3.Text = "TAX3";
            this.chkTax3.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTax3.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // chkTax2
            // 
            this.chkTax2.BackColor = Color.Transparent;
            this.chkTax2.Checked = false;
            this.chkTax2.CheckedBackgroundImage = null;
            this.chkTax2.CheckedBaseColor = Color.Navy;
            this.chkTax2.CheckedIcon = NResource.ChkBtn_on;
            this.chkTax2.CheckState = CheckState.Unchecked;
            this.chkTax2.DisableImage = null;
            this.chkTax2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTax2.ForeColor = Color.LightSteelBlue;
            this.chkTax2.Icon = NResource.ChkBtn_off;
            this.chkTax2.LanguageID = "1702";
            this.chkTax2.Location = new Point(124, 46);
            this.chkTax2.Name = "chkTax2";
            this.chkTax2.Size = new Size(97, 28);
            this.chkTax2.TabIndex = 20064;
            this.chkTax2.Tag = "";
            this.chkTax2.TagEx = null;
            this.chkTax2.Text = "TAX2";
            this.chkTax2.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTax2.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // chkTax1
            // 
            this.chkTax1.BackColor = Color.Transparent;
            this.chkTax1.Checked = false;
            this.chkTax1.CheckedBackgroundImage = null;
            this.chkTax1.CheckedBaseColor = Color.Navy;
            this.chkTax1.CheckedIcon = NResource.ChkBtn_on;
            this.chkTax1.CheckState = CheckState.Unchecked;
            this.chkTax1.DisableImage = null;
            this.chkTax1.Enabled = false;
            this.chkTax1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTax1.ForeColor = Color.LightSteelBlue;
            this.chkTax1.Icon = NResource.ChkBtn_off;
            this.chkTax1.LanguageID = "1701";
            this.chkTax1.Location = new Point(6, 46);
            this.chkTax1.Name = "chkTax1";
            this.chkTax1.Size = new Size(97, 28);
            this.chkTax1.TabIndex = 20063;
            this.chkTax1.Tag = "";
            this.chkTax1.TagEx = null;
            this.chkTax1.Text = "TAX1";
            this.chkTax1.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTax1.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // chkPrintItemTaxInBill
            // 
            this.chkPrintItemTaxInBill.BackColor = Color.Transparent;
            this.chkPrintItemTaxInBill.Checked = false;
            this.chkPrintItemTaxInBill.CheckedBackgroundImage = null;
            this.chkPrintItemTaxInBill.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintItemTaxInBill.CheckState = CheckState.Unchecked;
            this.chkPrintItemTaxInBill.DisableImage = null;
            this.chkPrintItemTaxInBill.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintItemTaxInBill.ForeColor = Color.Navy;
            this.chkPrintItemTaxInBill.Icon = NResource.ChkBtn_off;
            this.chkPrintItemTaxInBill.LanguageID = "6848";
            this.chkPrintItemTaxInBill.Location = new Point(6, 3);
            this.chkPrintItemTaxInBill.Name = "chkPrintItemTaxInBill";
            this.chkPrintItemTaxInBill.Size = new Size(324, 35);
            this.chkPrintItemTaxInBill.TabIndex = 395;
            this.chkPrintItemTaxInBill.TagEx = null;
            this.chkPrintItemTaxInBill.Text = "Print Tax for each item in receipts";
            this.chkPrintItemTaxInBill.TextAlign = ContentAlignment.MiddleLeft;
            this.chkPrintItemTaxInBill.CheckedChanged += new EventHandler(this.chkPrintItemTaxInBill_CheckedChanged);
            // 
            // chkBeforePricingChange
            // 
            this.chkBeforePricingChange.BackColor = Color.Transparent;
            this.chkBeforePricingChange.Checked = false;
            this.chkBeforePricingChange.CheckedBackgroundImage = null;
            this.chkBeforePricingChange.CheckedIcon = NResource.ChkBtn_on;
            this.chkBeforePricingChange.CheckState = CheckState.Unchecked;
            this.chkBeforePricingChange.DisableImage = null;
            this.chkBeforePricingChange.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkBeforePricingChange.ForeColor = Color.Navy;
            this.chkBeforePricingChange.Icon = NResource.ChkBtn_off;
            this.chkBeforePricingChange.LanguageID = "6315";
            this.chkBeforePricingChange.Location = new Point(465, 8);
            this.chkBeforePricingChange.Name = "chkBeforePricingChange";
            this.chkBeforePricingChange.Size = new Size(340, 35);
            this.chkBeforePricingChange.TabIndex = 394;
            this.chkBeforePricingChange.TagEx = null;
            this.chkBeforePricingChange.Text = "Apply Tax Before Menu Pricing Change";
            this.chkBeforePricingChange.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkOptDiscount
            // 
            this.chkOptDiscount.BackColor = Color.Transparent;
            this.chkOptDiscount.Checked = false;
            this.chkOptDiscount.CheckedBackgroundImage = null;
            this.chkOptDiscount.CheckedIcon = NResource.ChkBtn_on;
            this.chkOptDiscount.CheckState = CheckState.Unchecked;
            this.chkOptDiscount.DisableImage = null;
            this.chkOptDiscount.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkOptDiscount.ForeColor = Color.Navy;
            this.chkOptDiscount.Icon = NResource.ChkBtn_off;
            this.chkOptDiscount.LanguageID = "1379";
            this.chkOptDiscount.Location = new Point(27, 8);
            this.chkOptDiscount.Name = "chkOptDiscount";
            this.chkOptDiscount.Size = new Size(232, 35);
            this.chkOptDiscount.TabIndex = 392;
            this.chkOptDiscount.TagEx = null;
            this.chkOptDiscount.Text = "Apply Tax before Discount";
            this.chkOptDiscount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkTaxSubT
            // 
            this.chkTaxSubT.BackColor = Color.Transparent;
            this.chkTaxSubT.Checked = false;
            this.chkTaxSubT.CheckedBackgroundImage = null;
            this.chkTaxSubT.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxSubT.CheckState = CheckState.Unchecked;
            this.chkTaxSubT.DisableImage = null;
            this.chkTaxSubT.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxSubT.ForeColor = Color.Navy;
            this.chkTaxSubT.Icon = NResource.ChkBtn_off;
            this.chkTaxSubT.LanguageID = "5456";
            this.chkTaxSubT.Location = new Point(495, 134);
            this.chkTaxSubT.Name = "chkTaxSubT";
            this.chkTaxSubT.Size = new Size(276, 35);
            this.chkTaxSubT.TabIndex = 391;
            this.chkTaxSubT.TagEx = null;
            this.chkTaxSubT.Text = "No Take-Out Tax";
            this.chkTaxSubT.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTaxSubT.CheckedChanged += new EventHandler(this.chkTax_CheckedChanged);
            // 
            // chkTaxSubE
            // 
            this.chkTaxSubE.BackColor = Color.Transparent;
            this.chkTaxSubE.Checked = false;
            this.chkTaxSubE.CheckedBackgroundImage = null;
            this.chkTaxSubE.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxSubE.CheckState = CheckState.Unchecked;
            this.chkTaxSubE.DisableImage = null;
            this.chkTaxSubE.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxSubE.ForeColor = Color.Navy;
            this.chkTaxSubE.Icon = NResource.ChkBtn_off;
            this.chkTaxSubE.LanguageID = "5455";
            this.chkTaxSubE.Location = new Point(495, 102);
            this.chkTaxSubE.Name = "chkTaxSubE";
            this.chkTaxSubE.Size = new Size(276, 35);
            this.chkTaxSubE.TabIndex = 390;
            this.chkTaxSubE.TagEx = null;
            this.chkTaxSubE.Text = "No Eat-In Tax";
            this.chkTaxSubE.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTaxSubE.CheckedChanged += new EventHandler(this.chkTax_CheckedChanged);
            // 
            // chkTaxTakeout
            // 
            this.chkTaxTakeout.BackColor = Color.Transparent;
            this.chkTaxTakeout.Checked = false;
            this.chkTaxTakeout.CheckedBackgroundImage = null;
            this.chkTaxTakeout.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxTakeout.CheckState = CheckState.Unchecked;
            this.chkTaxTakeout.DisableImage = null;
            this.chkTaxTakeout.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxTakeout.ForeColor = Color.Navy;
            this.chkTaxTakeout.Icon = NResource.ChkBtn_off;
            this.chkTaxTakeout.LanguageID = "5454";
            this.chkTaxTakeout.Location = new Point(465, 73);
            this.chkTaxTakeout.Name = "chkTaxTakeout";
            this.chkTaxTakeout.Size = new Size(340, 35);
            this.chkTaxTakeout.TabIndex = 389;
            this.chkTaxTakeout.TagEx = null;
            this.chkTaxTakeout.Text = "No Quick Serve Tax";
            this.chkTaxTakeout.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTaxTakeout.CheckedChanged += new EventHandler(this.chkTaxTakeout_CheckedChanged);
            // 
            // chkTaxDinein
            // 
            this.chkTaxDinein.BackColor = Color.Transparent;
            this.chkTaxDinein.Checked = false;
            this.chkTaxDinein.CheckedBackgroundImage = null;
            this.chkTaxDinein.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxDinein.CheckState = CheckState.Unchecked;
            this.chkTaxDinein.DisableImage = null;
            this.chkTaxDinein.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxDinein.ForeColor = Color.Navy;
            this.chkTaxDinein.Icon = NResource.ChkBtn_off;
            this.chkTaxDinein.LanguageID = "5453";
            this.chkTaxDinein.Location = new Point(27, 49);
            this.chkTaxDinein.Name = "chkTaxDinein";
            this.chkTaxDinein.Size = new Size(239, 35);
            this.chkTaxDinein.TabIndex = 388;
            this.chkTaxDinein.TagEx = null;
            this.chkTaxDinein.Text = "No Dine-In Tax";
            this.chkTaxDinein.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(425, 32);
            this.label1.TabIndex = 336;
            this.label1.Tag = "1373";
            this.label1.Text = "Tax";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = ((Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(906, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = ((Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 454;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(963, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 337;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // F_SET_TAX_N
            // 
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_TAX_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SET_TAX_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbLineTextPanel1.ResumeLayout(false);
            this.pbLineTextPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlTaxesLabels.ResumeLayout(false);
            this.pnlTaxesLabels.PerformLayout();
            this.pnlLabel.ResumeLayout(false);
            this.pnlLabel.PerformLayout();
            this.pbLineTextPanel2.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pnlPrintTax.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
