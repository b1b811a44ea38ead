/*
 * Runs the custom-price part of the modifier template form. It pages through the eight add-type
 * buttons, and it saves, resets or bulk-deletes the per-item prices of a modifier/add-type pair.
 * The paging handlers filter the shared table dtModAddType by the modifier held in
 * callmodibtn.Tag, by page (LOCZ) and by slot (LOCY), and store an ADDTYPEINFO in each filled
 * button's Tag. Save and Reset find the single checked add-type button and the single checked
 * modifier button, read their Tags, and run SQL once for each entry in ItemCodes. Successful
 * writes end with a confirmation dialog and a LoadDBInfo reload, and Finish runs Save before
 * closing the form with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Helper;
using POPs.UTIL;
using System.Windows.Forms;
using System.Drawing;
using Models;
using CustomLinePanels = RENRAVEL.CustomControl.Panels;
using CustomControls = RENRAVEL.CustomControl;
using System.Xml.Serialization;
using POPs.OPERATING.Settings.UserControls;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_CUSTOM_TEMP : POSForm
    {

        #region Private Events and Event Handlers

        /// <summary>
        /// Moves the add-type panel forward one page for the modifier whose button is stored in
        /// callmodibtn, and rebuilds the caption, colour and Tag of all eight slot buttons.
        /// </summary>
        private void btnNextAddType_Click(object sender, EventArgs e)
        {
            if (callmodibtn == null)
                return;

            MODIFIERITEMINFO cuinfo = ((MODIFIERITEMINFO)callmodibtn.Tag);
            // Rows are fetched for the page after the current one before the counter moves. With
            // AdditionalPage 0 this selects LOCZ '1', and the label then reads 'Page 2'. There is
            // no upper bound, so moving past the last stored page shows eight empty slots.
            var dr = dtModAddType.Select("MODIFIER_HCODE = '" + cuinfo.modifier_hcode
                                                         + "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode
                                                         + "' AND LOCZ='" + (AdditionalPage + 1) + "'"
                                                         );

            ResetAddType();

            AdditionalPage++;
            lblTypePage.Text = "Page " + (AdditionalPage + 1);

            // Each page has eight slots, btnADDTYPE0 to btnADDTYPE7, and a row's LOCY names the
            // slot it fills. Slots without a row are blanked and left with a null Tag, so Save and
            // Reset treat them as holding no add type.
            for (int i = 0; i < 8; i++)
            {
                if (!dr.Any(m => m["LOCY"].ToString() == i.ToString()))
                {
                    PMenuButton ADDBTN = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                    ADDBTN.Tag = null;
                    ADDBTN.Text = string.Empty;
                    ADDBTN.MenuName = string.Empty;
                    ADDBTN.BaseColor = Color.White;
                }
                else
                {
                    // SingleOrDefault throws if two rows on the same page share a LOCY, so each
                    // page and slot pair must be unique in dtModAddType for this modifier.
                    ADDTYPEINFO info = GetAddTypeInfo(dr.Where(m => m["LOCY"].ToString() == i.ToString()).SingleOrDefault(), cuinfo.modifier_hcode, cuinfo.modifier_ecode, cuinfo.name);
                    int addtype_index = Convert.ToInt32(info.addtypecode.Replace("MA", ""));
                    addtype_index -= 99;

                    PMenuButton ADDBTN = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                    ADDBTN.Enabled = true;
                    ADDBTN.Tag = info;

                    #region Add Button DisplayName
                    // The caption comes from BAS_D, whose header code and detail code are joined
                    // into one string and compared with the add-type code. When that lookup yields
                    // an empty result, clsConfig.codeval supplies the caption.
                    string strDisplay = clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", ((ADDTYPEINFO)ADDBTN.Tag).addtypecode).ToString(), true);
                    string strDspChk = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode && m["ADDITIONAL_CODE"].ToString() == ((ADDTYPEINFO)ADDBTN.Tag).addtypecode.ToString()).Select(m => m["DSPCHK"].ToString()).SingleOrDefault();
                    // DSPCHK '0' shows the slot in OrangeRed. '1', any other value, or no matching
                    // row (null) shows it in white.
                    if (strDspChk == "0")
                    {
                        ADDBTN.BaseColor = Color.OrangeRed;
                    }
                    else
                    {
                        ADDBTN.BaseColor = Color.White;
                    }
                    if (!string.IsNullOrEmpty(strDisplay))
                    {
                        ADDBTN.Text = strDisplay.Trim();
                        ADDBTN.MenuName = strDisplay.Trim();
                    }
                    else
                    {
                        ADDBTN.Text = clsConfig.codeval(((ADDTYPEINFO)ADDBTN.Tag).addtypecode);
                        ADDBTN.MenuName = clsConfig.codeval(((ADDTYPEINFO)ADDBTN.Tag).addtypecode);
                    }
                    #endregion
                    ADDBTN.ForeColor = Color.FromArgb(255, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Steps back one page, and does nothing on the first page (AdditionalPage 0) or when no
        /// modifier button is set. This handler decrements first and then queries LOCZ with the new
        /// value, whereas the next handler queries first with value plus one. Both end up loading
        /// the page whose number is one less than the label shows.
        /// </summary>
        private void btnPrevAddType_Click(object sender, EventArgs e)
        {
            if (callmodibtn == null)
                return;

            if (AdditionalPage > 0)
            {
                AdditionalPage--;
                lblTypePage.Text = "Page " + (AdditionalPage + 1);

                MODIFIERITEMINFO cuinfo = ((MODIFIERITEMINFO)callmodibtn.Tag);
                var dr = dtModAddType.Select("MODIFIER_HCODE = '" + cuinfo.modifier_hcode
                                                        + "' and MODIFIER_ECODE = '" + cuinfo.modifier_ecode
                                                        + "' AND LOCZ='" + AdditionalPage.ToString() + "'"
                                                        );

                // Slots are filled the same way as in btnNextAddType_Click. Empty slots lose their
                // Tag, Text and MenuName.
                for (int i = 0; i < 8; i++)
                {
                    if (!dr.Any(m => m["LOCY"].ToString() == i.ToString()))
                    {
                        PMenuButton ADDBTN = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                        ADDBTN.Tag = null;
                        ADDBTN.Text = string.Empty;
                        ADDBTN.MenuName = string.Empty;
                    }
                    else
                    {
                        ADDTYPEINFO info = GetAddTypeInfo(dr.Where(m => m["LOCY"].ToString() == i.ToString()).SingleOrDefault(), cuinfo.modifier_hcode, cuinfo.modifier_ecode, cuinfo.name);
                        int addtype_index = Convert.ToInt32(info.addtypecode.Replace("MA", ""));
                        addtype_index -= 99;
                        PMenuButton ADDBTN = (PMenuButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + i.ToString()];
                        ADDBTN.Enabled = true;
                        ADDBTN.Tag = info;
                        #region Add Button DisplayName
                        string strDisplay = clsDBProcess.DBSelect(string.Format("SELECT NAME FROM BAS_D WHERE (BASH_CODE + CONVERT(VARCHAR, BASD_CODE)) = '{0}'", ((ADDTYPEINFO)ADDBTN.Tag).addtypecode).ToString(), true);
                        string strDspChk = dtModAddType.Rows.Cast<DataRow>().Where(m => m["MODIFIER_HCODE"].ToString() == cuinfo.modifier_hcode && m["MODIFIER_ECODE"].ToString() == cuinfo.modifier_ecode && m["ADDITIONAL_CODE"].ToString() == ((ADDTYPEINFO)ADDBTN.Tag).addtypecode.ToString()).Select(m => m["DSPCHK"].ToString()).SingleOrDefault();
                        if (strDspChk == "0")
                        {
                            ADDBTN.BaseColor = Color.OrangeRed;
                        }
                        else
                        {
                            ADDBTN.BaseColor = Color.White;
                        }
                        if (!string.IsNullOrEmpty(strDisplay))
                        {
                            ADDBTN.Text = strDisplay.Trim();
                            ADDBTN.MenuName = strDisplay.Trim();
                        }
                        else
                        {
                            ADDBTN.Text = clsConfig.codeval(((ADDTYPEINFO)ADDBTN.Tag).addtypecode);
                            ADDBTN.MenuName = clsConfig.codeval(((ADDTYPEINFO)ADDBTN.Tag).addtypecode);
                        }
                        #endregion
                        ADDBTN.ForeColor = Color.FromArgb(255, 0, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the values in the edit boxes as the custom price of the checked add type under
        /// the checked modifier, once for every item and size in ItemCodes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlModifier.Visible)
                {
                    // SingleOrDefault throws when more than one button is checked in a panel, and
                    // the catch below then reports a failed save. When either selection is missing
                    // or its Tag is null, nothing is written and no dialog appears.
                    var btnAdd = tbPanel_AddTYPE.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("btnADDTYPE") && m.TempChecked == true).SingleOrDefault();
                    var btnMod = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true).SingleOrDefault();
                    if (btnAdd != null && btnAdd.Tag != null && btnMod != null && btnMod.Tag != null)
                    {
                        MODIFIERITEMINFO modinfo = (MODIFIERITEMINFO)btnMod.Tag;
                        ADDTYPEINFO addinfo = (ADDTYPEINFO)btnAdd.Tag;
                        foreach (var item in ItemCodes)
                        {
                            StringBuilder strSQL = new StringBuilder();
                            // Deleting before inserting replaces any earlier custom price for this
                            // item, size, modifier and add type. The output of Util.GetValueOrNULL
                            // is wrapped in SQL ISNULL, so a NULL size is matched and stored as an
                            // empty string.
                            strSQL.AppendLine("DELETE FROM ITEM_MODIFIER_ADDITIONAL WHERE ITEM_CODE='" + item.ItemCode + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(item.SizeCode) + ",'') AND MODIFIER_HCODE='" + addinfo.modifier_hcode + "' AND MODIFIER_ECODE='" + addinfo.modifier_ecode + "' AND ADDITIONAL_CODE='" + addinfo.addtypecode + "'");
                            clsDBProcess.DBExec(strSQL.ToString());

                            strSQL = new StringBuilder();
                            strSQL.AppendLine("INSERT INTO ITEM_MODIFIER_ADDITIONAL(ITEM_CODE,MODIFIER_HCODE,MODIFIER_ECODE,ADDITIONAL_CODE,DSPCHK,PRICE,DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,IVCONVERT,SizeCode, COST)");
                            // New rows always get DSPCHK '1'. Each text box is converted with
                            // clsUtil.str2float and written as a quoted literal.
                            strSQL.AppendLine(String.Format("VALUES ('{0}','{1}','{2}','{3}','1','{4}'", item.ItemCode, addinfo.modifier_hcode, addinfo.modifier_ecode, addinfo.addtypecode, clsUtil.str2float(txtDefaultPrice.Text)));
                            strSQL.AppendLine(String.Format(",'{0}','{1}','{2}','{3}'", clsUtil.str2float(txtDineIn.Text), clsUtil.str2float(txtQServe.Text), clsUtil.str2float(txtDriveThru.Text), clsUtil.str2float(txtDelivery.Text)));
                            strSQL.AppendLine(String.Format(",'{0}',ISNULL({1},''), '{2}')", clsUtil.str2float(txtConvRate.Text), Util.GetValueOrNULL(item.SizeCode), clsUtil.str2float(txtCost.Text)));
                            // The provider-price statements are appended so they run in the same
                            // DBExec batch as the insert.
                            strSQL.AppendLine(InsertServiceProviderPrice(addinfo.modifier_hcode, addinfo.modifier_ecode, addinfo.addtypecode, item.ItemCode, item.SizeCode));
                            clsDBProcess.DBExec(strSQL.ToString());
                        }

                        PME_Common.ShowSaveSucessfulDialog();
                        LoadDBInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                // The exception is logged with context, and the user sees only the generic failure
                // dialog.
                clsUtil.L4NLogger.AppendLog("Error Saving Custom Prices for Modifier Template", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Builds the SQL that replaces provider-specific prices for one item, size, modifier and
        /// add-type combination, but does not run it. The SQL is one DELETE of the existing rows,
        /// then one INSERT for each provider currently selected in the service-provider dropdown.
        /// With no providers selected only the DELETE remains, so saving clears every provider
        /// price for that combination. A null sizeCode becomes an empty string when concatenated or
        /// formatted, which matches the '' that ISNULL stores in btnSave_Click.
        /// </summary>
        private string InsertServiceProviderPrice(string hCode, string eCode, string addCode, string itemCode, string sizeCode)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("DELETE FROM SERVICE_PROVIDER_ITEMMODIFIERPRICE where ITEM_CODE = '" + itemCode + "' " +
                                                                                   "AND SIZECODE = '" + sizeCode + "' " +
                                                                                   "AND MODIFIER_HCODE = '" + hCode + "' " +
                                                                                   "AND MODIFIER_ECODE = '" + eCode + "' " +
                                                                                   "AND ADDITIONAL_CODE = '" + addCode + "'");
            // The dropdown's control is expected to be a SelectServiceProvider, and each entry it
            // returns supplies a provider code and that provider's price.
            var sProviders = (cmbServiceProvider.DropDownControl as SelectServiceProvider).GetSelectedProviders();
            foreach (var p in sProviders)
            {
                strSQL.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMMODIFIERPRICE (SPROVIDER_CODE, ITEM_CODE, SIZECODE, MODIFIER_HCODE, MODIFIER_ECODE, ADDITIONAL_CODE, PRICE)");
                strSQL.AppendLine("VALUES");
                strSQL.AppendLine(string.Format("('{0}', '{1}' , '{2}' , '{3}', '{4}', '{5}', '{6}')", p.ServiceProviderCode, itemCode, sizeCode, hCode, eCode, addCode, p.Price));
            }
            return strSQL.ToString();
        }

        /// <summary>
        /// Blanks the seven price, cost and rate text boxes that GetAdditionDetails and
        /// btnSave_Click use.
        /// </summary>
        void ResetAddPanel()
        {
            txtDefaultPrice.Text = txtCost.Text = txtDineIn.Text = txtQServe.Text = txtDelivery.Text = txtDriveThru.Text = txtConvRate.Text = "";
        }

        /// <summary>
        /// Loads the stored prices of one add-type code into the edit boxes for the checked
        /// modifier button. That button must exist, because its Tag is read without a check.
        /// </summary>
        private void GetAdditionDetails(Object AddCode)
        {
            var btnAdd = tbPanel_AddTYPE.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("btnADDTYPE") && m.TempChecked == true).SingleOrDefault();
            var btnMod = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true).SingleOrDefault();
            MODIFIERITEMINFO ModInfo = (MODIFIERITEMINFO)btnMod.Tag;

            // Rows are matched on MODIFIER_ECODE and ADDITIONAL_CODE only, and the first match is
            // used. With no match, the boxes keep their current text and the button Tag is
            // unchanged.
            DataRow drow = dtModAddType
                            .Rows.Cast<DataRow>()
                            .Where(m => m["MODIFIER_ECODE"].ToString() == ModInfo.modifier_ecode && m["ADDITIONAL_CODE"].ToString() == AddCode.ToString()).FirstOrDefault();

            if (drow != null)
            {
                ADDTYPEINFO info = GetAddTypeInfo(drow, ModInfo.modifier_hcode, ModInfo.modifier_ecode, ModInfo.name);

                // Price, dine-in, take-out and delivery use m_strFormat, while cost, drive-thru
                // and conversion rate use PME_Common.PriceFormat.
                txtDefaultPrice.Text = (drow["PRICE"] != null ? clsUtil.str2float(drow["PRICE"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat));
                txtCost.Text = clsUtil.str2float(drow["COST"]).ToString(PME_Common.PriceFormat);
                txtDineIn.Text = (drow["DINEIN"] != null ? clsUtil.str2float(drow["DINEIN"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat));
                txtQServe.Text = (drow["TAKEOUT"] != null ? clsUtil.str2float(drow["TAKEOUT"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat));
                txtDelivery.Text = (drow["DELIVERY"] != null ? clsUtil.str2float(drow["DELIVERY"].ToString()).ToString(m_strFormat) : clsUtil.str2float("0").ToString(m_strFormat));
                txtDriveThru.Text = clsUtil.str2float(drow["DRIVETHRU"]?.ToString()).ToString(PME_Common.PriceFormat);
                txtConvRate.Text = (drow["IVCONVERT"] != null ? clsUtil.str2float(drow["IVCONVERT"].ToString()).ToString(PME_Common.PriceFormat) : clsUtil.str2float("0").ToString(PME_Common.PriceFormat));
                // The checked add-type button gets a new ADDTYPEINFO built from the row, and
                // btnSave_Click and btnReset_Click read their codes from it.
                btnAdd.Tag = info;
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard in its normal layout for touch entry into the price
            // boxes.
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        /// <summary>
        /// After confirmation, deletes the custom price of the checked modifier/add-type pair from
        /// every item in ItemCodes. It does nothing while pnlModifier is hidden.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlModifier.Visible)
                {
                    using (var msgQuestion = new F_BAS_MESSAGE("", clsConfig.getmsg("6412"), MsgBtn.YesNo))
                    {
                        // The dialog is created with yes/no buttons, and a result of OK is taken
                        // as confirmation.
                        if (msgQuestion.ShowDialog() == DialogResult.OK)
                        {
                            foreach (var item in ItemCodes)
                            {
                                // The checked buttons are looked up again for every item, but the
                                // same pair is found each time. Every item therefore loses the row
                                // for that one pair. Rows in SERVICE_PROVIDER_ITEMMODIFIERPRICE
                                // are not touched here.
                                var btnAdd = tbPanel_AddTYPE.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("btnADDTYPE") && m.TempChecked == true).SingleOrDefault();
                                var btnMod = tbPanel_modItem.Controls.OfType<PMenuButton>().Where(m => m.Name.Contains("poschkButton") && m.TempChecked == true).SingleOrDefault();
                                if (btnAdd != null && btnAdd.Tag != null && btnMod != null && btnMod.Tag != null)
                                {
                                    MODIFIERITEMINFO modinfo = (MODIFIERITEMINFO)btnMod.Tag;
                                    ADDTYPEINFO addinfo = (ADDTYPEINFO)btnAdd.Tag;
                                    StringBuilder strSQL = new StringBuilder();
                                    strSQL.AppendLine("DELETE FROM ITEM_MODIFIER_ADDITIONAL WHERE ITEM_CODE='" + item.ItemCode + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(item.SizeCode) + ",'') AND MODIFIER_HCODE='" + addinfo.modifier_hcode + "' AND MODIFIER_ECODE='" + addinfo.modifier_ecode + "' AND ADDITIONAL_CODE='" + addinfo.addtypecode + "'");
                                    clsDBProcess.DBExec(strSQL.ToString());
                                }
                            }
                            // This is reached after confirmation even when no pair was selected
                            // and nothing was deleted.
                            PME_Common.ShowSaveSucessfulDialog();
                            LoadDBInfo();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Errors here show the failure dialog but are not logged.
                PME_Common.ShowSaveFailedDialog();
            }
        }

        /// <summary>
        /// After confirmation, removes every custom additional price of each item and size in
        /// ItemCodes, whatever the modifier or add type. Unlike btnReset_Click, it does not check
        /// whether pnlModifier is visible.
        /// </summary>
        private void btnResetAll_Click(object sender, EventArgs e)
        {
            try
            {
                using (var msgQuestion = new F_BAS_MESSAGE("", clsConfig.getmsg("6413"), MsgBtn.YesNo))
                {
                    if (msgQuestion.ShowDialog() == DialogResult.OK)
                    {
                        foreach (var item in ItemCodes)
                        {
                            StringBuilder strSQL = new StringBuilder();
                            // The only filters are item code and size, with a NULL size matched as
                            // '' in the same way as in btnSave_Click.
                            strSQL.AppendLine("DELETE FROM ITEM_MODIFIER_ADDITIONAL WHERE ITEM_CODE='" + item.ItemCode + "' AND SizeCode=ISNULL(" + Util.GetValueOrNULL(item.SizeCode) + ",'')");

                            clsDBProcess.DBExec(strSQL.ToString());
                        }

                        PME_Common.ShowSaveSucessfulDialog();
                        LoadDBInfo();
                    }
                }
            }
            catch (Exception)
            {
                PME_Common.ShowSaveFailedDialog();
            }
        }

        /// <summary>
        /// Saves the current selection and closes the dialog.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // btnSave_Click ignores its sender and event arguments, so passing null is enough. It
            // catches its own errors, so control always returns here.
            btnSave_Click(null, null);
            // DialogResult is set to OK whatever the save did. When nothing was selected, no save
            // happens before the form closes.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

    }
}
