/*
 * Loads a tax list and a kitchen-printer list into combo boxes, then reads one settings row from
 * BAS_D and fills every control from its FILED columns. Saving goes the other way: it reads each
 * control, builds a single SQL batch that always updates that settings row, and asks two OK/Cancel
 * questions that can add an update of all items and a rebuild of ITEM_PRINT to the same batch.
 * Nothing is written until both questions are answered, because the whole batch is sent in one
 * call at the end.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Set Default Menu Item POPs Configuration Dialog
    /// </summary>
    public partial class F_SET_MENU_PREFRENCES_N : POSForm
    {
        /// <summary>
        /// Filled by LoadSettings; only its first row is ever read.
        /// </summary>
        DataTable dtSettings = new DataTable();
        #region Constrcutor
        /// <summary>
        /// Set Default Menu Item POPs Configuration Dialog
        /// </summary>
        public F_SET_MENU_PREFRENCES_N()
        {
            InitializeComponent();
        }
        #endregion

        //Sprint23_60 -- start
        DataTable dtKitchenPrinter = new DataTable();
        //Sprint23_60 -- end

        private void F_SET_MENU_PREFRENCES_N_Load(object sender, EventArgs e)
        {
            // The two combos must be bound before LoadSettings runs, because LoadSettings selects
            // entries by value and needs the lists to already hold those values.
            LoadTaxes();
            LoadKitchenPrinter();
            LoadSettings();             
        }

        private void LoadTaxes()
        {
            DorteRel.Repositories.TaxesRepository.BindTaxCombo(cboTax);
        }

        private void LoadSettings()
        {
            StringBuilder sb = new StringBuilder();
            // Only the first returned row is used. If no row exists, every control keeps its
            // designer default, such as Percent being checked.
            sb.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE IN (300)");
            clsDBProcess.DBSelect(sb.ToString(), dtSettings, true, true);

            if (dtSettings.Rows.Count > 0)
            {
                DataRow newRow = dtSettings.Rows[0];

                // The tax combo is selected twice, first from FILED1/FILED2 and then from
                // FILED16/FILED17, so the second pair decides what is shown. Save writes the same
                // tax id and type to both pairs.
                DorteRel.Repositories.TaxesRepository.SelectTaxCombo(cboTax, newRow, "FILED1", "FILED2");
                cboKitchenPrinter.SelectedValue = newRow["FILED4"].ToString(); //Sprint23_60
                //Sprint25 - added cashback,complimentary,tax                
                chkDiscountApply.Checked = newRow["FILED5"].ToString() == "1";
                chkPointApply.Checked = newRow["FILED6"].ToString() == "1";
                // Shown with three decimals, so a stored "2.5" displays as "2.500".
                txtPoints.Text = clsUtil.str2float(newRow["FILED7"].ToString(), false).ToString("f3");
                chkMarketPrice.Checked = newRow["FILED8"].ToString() == "1";
                chkDisposable.Checked = newRow["FILED9"].ToString() == "1"; //Sprint23_61
                chkOpenPrice.Checked = newRow["FILED10"].ToString() == "1"; //Sprint23_61
                chkSaleCommision.Checked = newRow["FILED11"].ToString() == "1"; //Sprint25
                txtCommisionRate.Text = clsUtil.str2float(newRow["FILED12"].ToString(), false).ToString("f3"); //Sprint25

                // A FILED13 value that matches neither case sets no radio, so the default choice
                // stays selected.
                switch ((Models.Enum.CalculateBy)clsUtil.str2int32(newRow["FILED13"]))
                {
                    case Models.Enum.CalculateBy.Percentage:
                        rdoCashbackPercent.Checked = true;
                        break;
                    case Models.Enum.CalculateBy.Amount:
                        rdoCashbackAmt.Checked = true;
                        break;
                }

                txtCashBack.Text = clsUtil.str2float(newRow["FILED14"], false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                chkComplimentary.Checked = newRow["FILED15"].ToString() == "1"; 
                DorteRel.Repositories.TaxesRepository.SelectTaxCombo(cboTax, newRow, "FILED16", "FILED17");
                chkShowInWelnetec.Checked = newRow["FILED18"].ToString() == "1";
            }
        }

        //Sprint23_60 -- start
        /// <summary>
        /// Bind printer group whose code is 'PT'
        /// </summary>
        private void LoadKitchenPrinter()
        {
            StringBuilder SQLQuery = new StringBuilder();

            // The blank first row gives the combo an empty CODE entry that stands for "no
            // printer". CODE is the header code joined to BASD_CODE as CHAR(3); for example,
            // BASD_CODE 101 gives "PT101". This is the value stored in FILED4 and in
            // ITEM_PRINT.BAS_PT.
            SQLQuery.AppendLine("SELECT '' BASH_CODE, '999' BASD_CODE, '' CODE, '' [NAME]");
            SQLQuery.AppendLine("UNION");
            SQLQuery.AppendLine("SELECT BASH_CODE, BASD_CODE, BASH_CODE + CONVERT(CHAR(3), BASD_CODE) AS CODE, [NAME]");
            SQLQuery.AppendLine(" FROM BAS_D");
            SQLQuery.AppendLine("WHERE BASH_CODE = 'PT'");
            SQLQuery.AppendLine("  AND BASD_CODE <> '104'");

            dtKitchenPrinter = new DataTable();

            DBManager objDB = cGlobal.GetDBManager("COMMON");

            // The exception is not caught here or in the Load handler, so it leaves the form's
            // Load event.
            if (objDB.SelectQuery(SQLQuery.ToString(), dtKitchenPrinter) == false)
            {
                throw new Exception();
            }

            cboKitchenPrinter.DataSource = dtKitchenPrinter;
            cboKitchenPrinter.DisplayMember = "NAME";
            cboKitchenPrinter.ValueMember = "CODE";
        }
        //Sprint23_60 -- end

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes with OK whether or not Save was pressed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                StringBuilder SQLQuery = new StringBuilder();
                // Single quotes are doubled so the value can sit inside a SQL string literal. When
                // the blank entry is selected, the result is "".
                string KitchenPrinter = cboKitchenPrinter.SelectedValue?.ToString()?.Replace("'", "''");    //Sprint23_60

                // Convert.ToInt16 on a bool gives 1 or 0, which matches the "1" test used when
                // loading.
                int Discount = Convert.ToInt16(chkDiscountApply.Checked);
                int pointChechk = Convert.ToInt16(chkPointApply.Checked);
                double point = clsUtil.str2float(txtPoints.Text, false);
                int timeprice = Convert.ToInt16(chkMarketPrice.Checked);
                int Disposable = Convert.ToInt16(chkDisposable.Checked);    //Sprint23_61
                int OpenChk = Convert.ToInt16(chkOpenPrice.Checked);        //Sprint23_61

                //Sprint25 - add commission
                int Sales_Commission = Convert.ToInt16(chkSaleCommision.Checked);
                double Commission_Rate = clsUtil.str2float(txtCommisionRate.Text, false);
                int Complimentary = Convert.ToInt16(chkComplimentary.Checked);
                // A tax Id of -1 writes an unquoted SQL NULL to both tax columns. Any other Id
                // writes the number, and the record type as a quoted integer.
                string TaxId = ((Models.TaxCode)cboTax.SelectedItem).Id == -1 ? "NULL" : ((Models.TaxCode)cboTax.SelectedItem).Id.ToString();
                string TaxType = ((Models.TaxCode)cboTax.SelectedItem).Id == -1 ? "NULL" : "'" + ((int)((Models.TaxCode)cboTax.SelectedItem).TaxRecordType) + "'";
                int ShowInWelnetec = Convert.ToInt16(chkShowInWelnetec.Checked);


                // Percent takes priority. Amount is saved whenever the Percent option is not
                // checked.
                Models.Enum.CalculateBy Voucher_Type;
                if (rdoCashbackPercent.Checked)
                {
                    Voucher_Type = Models.Enum.CalculateBy.Percentage;                    
                }
                else
                {
                    Voucher_Type = Models.Enum.CalculateBy.Amount;
                }                                    
                double Voucher = clsUtil.str2float(txtCashBack.Text, false);

                //Update Setting.
                SQLQuery.AppendLine("UPDATE BAS_D");
                // The settings row update is always part of the batch, whatever the two prompts
                // return.
                SQLQuery.AppendLine($"SET FILED1={TaxId},FILED2={TaxType},FILED4='{KitchenPrinter}',FILED5='{Discount}',FILED6='{pointChechk}',FILED7='{point}'");
                SQLQuery.AppendLine($",FILED8='{timeprice}',FILED9='{Disposable}',FILED10='{OpenChk}',FILED11='{Sales_Commission}',FILED12='{Commission_Rate}', FILED13='{(int)Voucher_Type}', FILED14='{clsUtil.str2float(txtCashBack.Text, false)}'"); //Sprint25 - added cashback,complimentary,tax
                SQLQuery.AppendLine($",FILED15='{Complimentary}', FILED16={TaxId}, FILED17={TaxType}, FILED18='{ShowInWelnetec}'"); //Sprint25 - added cashback,complimentary,tax
                SQLQuery.AppendLine("WHERE BASH_CODE='CF' AND BASD_CODE='300'");

                //Sprint23_61 -- start
                using (F_BAS_MESSAGE form = new F_BAS_MESSAGE("", clsConfig.getmsg(7031), MsgBtn.OKCANCEL))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        //Update Item.
                        SQLQuery.AppendLine("UPDATE ITEM");
                        SQLQuery.AppendLine($"SET DISCOUNTCHK='{Discount}',POINTCHK='{pointChechk}',POINTS='{point}',TIMEPRICECHK='{timeprice}',DISPOSABLE='{Disposable}'");
                        SQLQuery.AppendLine($",OPENCHK='{OpenChk}',Commision='{Sales_Commission}',CommisionRate='{Commission_Rate}', VoucherType='{(int)Voucher_Type}', Voucher='{clsUtil.str2float(txtCashBack.Text, false)}'"); //Sprint25 - added cashback,complimentary,tax
                        SQLQuery.AppendLine($",COMPLIMENTARY='{Complimentary}', TaxId = {TaxId}, TaxType = {TaxType}, ShowInWelnetecIntegration='{ShowInWelnetec}'"); //Sprint25 - added cashback,complimentary,tax
                        SQLQuery.AppendLine("WHERE ITEM_CODE NOT IN ('100000','999999')");
                    }                    
                }

                // OK first deletes every ITEM_PRINT row. If a printer is chosen, it then inserts
                // one row per item with ITEMTYPE other than 1, again skipping the two listed
                // codes. With the blank printer selected, ITEM_PRINT is left empty.
                using (F_BAS_MESSAGE form = new F_BAS_MESSAGE("", clsConfig.getmsg(7034), MsgBtn.OKCANCEL))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        //Update KITCHEN PRINTER.
                        SQLQuery.AppendLine("DELETE FROM ITEM_PRINT");

                        if (!String.IsNullOrEmpty(KitchenPrinter))
                        {
                            SQLQuery.AppendLine("INSERT INTO ITEM_PRINT(ITEM_CODE,BAS_PT)");
                            SQLQuery.AppendLine("SELECT ITEM_CODE,'" + KitchenPrinter + "' FROM ITEM WHERE ITEM_CODE NOT IN ('100000','999999') AND ITEMTYPE!=1");
                        }
                    }
                }

                // This is the only database write. The statements built above reach the database
                // only here, as one batch.
                clsDBProcess.DBExec(SQLQuery.ToString(), true, false);
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
                //Sprint23_61 -- end
            }
            catch (Exception ex)
            {
                // Failures are only logged at Debug level; no message is shown to the user.
                clsUtil.L4NLogger.AppendLog("Error Saving Menu Prefrences", Log4NetLogger.LogType.Debug, ex);
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard for touch input.
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }
    }
}
