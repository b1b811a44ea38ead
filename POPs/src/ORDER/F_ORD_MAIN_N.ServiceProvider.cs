/*
 * Part of the order-entry form: it picks a service provider and payment status for the order,
 * updates menu buttons when item quantities change, collects the grid rows that belong on a
 * receipt, sends item pictures and totals to the second display, and asks the user to confirm
 * table charges. Most steps read or write the order grid grdDatas, the table info m_tinfo and
 * config flags from clsConfig. Many steps query the database directly, doubling single quotes in
 * the embedded values. The service provider code is kept in the Tag of btnServiceProvider, so the
 * property, the click handler and the reset method share that control as state. Several handlers
 * call F_ORD_MAIN_N2_Load again after a modal dialog closes.
 */
using ZENMETOR.Util;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POPs;
using Models.Enum;
using DorteRel.Common;
using POP.ETC;
using POPs.Settle;
using PrinoVio;
using POPs.UTIL;
using POPs.OPERATING;
using RENRAVEL.CustomControl.Buttons;
using Models;
using POPs.ORDER;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// Does nothing unless flag 2 or 3 of config CF155 is "1" and the button carries a Tag. It
        /// lowers cudata's available quantity, rewrites the quantity line of the button caption,
        /// and swaps the prohibit image. It then stores cudata back into the button's Tag.
        /// </summary>
        private void UpdateItemQty(PMenuButton button, ITEMDATA cudata, double deletedQty)
        {
            if (clsConfig.codevals("CF155", 2) == "1" ||
                clsConfig.codevals("CF155", 3) == "1")
            {
                if (button != null && button.Tag != null)
                {

                    // The subtraction runs only while stock is positive, so a count already at 0
                    // or below is left alone. A positive count can still go negative: 1 minus 3
                    // gives -2.
                    if (cudata.AvailableQty > 0)
                    {

                        // For example, an AvailableQty of 5 and a deletedQty of 2 leaves 3.
                        cudata.AvailableQty -= deletedQty;

                    }

                    if (button != null)
                    {
                        // Splitting on the newline characters and dropping empty entries turns a
                        // caption like "Price\r\nQty" into exactly two parts. Without the filter,
                        // the empty entry between '\r' and '\n' would make three.
                        string[] strMenuPrice = button.MenuPrice.Split(Environment.NewLine.ToCharArray()).Where(m => !String.IsNullOrEmpty(m)).ToArray();
                        // The caption is rewritten only when it has exactly two lines and flag 3
                        // is on. Captions with any other number of lines keep their text.
                        if (strMenuPrice.Length == 2 && clsConfig.codevals("CF155", 3) == "1")
                        {
                            // The second line becomes message 1344 followed by the new count,
                            // formatted with m_strformat.
                            strMenuPrice[1] = clsConfig.getmsg("1344") + ": " + cudata.AvailableQty.ToString(m_strformat);

                            button.MenuPrice = String.Join(Environment.NewLine, strMenuPrice);
                        }

                        if (clsConfig.codevals("CF155", 2) == "1")
                        {
                            // With flag 2 on, an item with no stock left is flagged through usechk
                            // and shows the prohibit image. Stock above zero clears both, so the
                            // button comes back when stock is restored.
                            if (cudata.AvailableQty <= 0)
                            {
                                cudata.usechk = true;
                                button.MenuImage = OrderResource.Prohibit;
                            }
                            else
                            {
                                cudata.usechk = false;
                                button.MenuImage = null;
                            }
                        }

                        // qty is cleared before cudata is stored back in the Tag.
                        cudata.qty = null;
                        button.Tag = cudata;
                    }
                }
            }
        }

        /// <summary>
        /// Builds three parallel arrays from grdDatas: serial numbers, item codes and names. A row
        /// is left out if it is the header, has a size code, has a nonzero LNO, is free, has an add
        /// type, or has promotion counts that rule it out. A row is also left out if it is a cancel
        /// row or if any cancel row's CANCEL_SNO points at its SNO. For example, a row with SNO "3"
        /// and a later row with CANCEL_SNO "3" are both excluded.
        /// </summary>
        private OrderMenuItem GetReceiptItems()
        {
            //Cancel Item(s) section
            string[] CancelledItems = (from C1.Win.C1FlexGrid.Row m in grdDatas.Rows
                                       where m.Index != 0 &&
                                              string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString()) == false
                                       select m["CANCEL_SNO"]?.ToString()).ToArray();

            // The filter keeps a row only when QTY exceeds PromoApplied. It also needs one of
            // three things to hold: IsPromotion is empty or "false", PromoApplied is empty, or
            // PromoApplied is below BuyCount.
            string[] synchronizeItems = (from C1.Win.C1FlexGrid.Row m in grdDatas.Rows
                                         where m.Index != 0 &&
                                               string.IsNullOrEmpty(m["SizeCode"]?.ToString()) &&
                                               clsUtil.str2int32(m["LNO"]?.ToString()) == 0 &&
                                               clsUtil.str2int32(m["PromoApplied"]?.ToString()) <= 0 &&
                                               (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true") &&
                                               string.IsNullOrEmpty(m["ADDTYPECODE"]?.ToString()) &&
                                               clsUtil.str2float(m["QTY"]?.ToString(), false) > (clsUtil.str2float(m["PromoApplied"]?.ToString(), false)) &&
                                               (string.IsNullOrEmpty((m["IsPromotion"]?.ToString()))
                                               || (m["IsPromotion"]?.ToString().ToLower() == "false") ||
                                               (string.IsNullOrEmpty(m["PromoApplied"]?.ToString()) || clsUtil.str2int32(m["PromoApplied"]?.ToString()) < clsUtil.str2int32(m["BuyCount"]?.ToString()))) &&
                                               string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString()) &&
                                               !CancelledItems.Contains(m["SNO"]?.ToString())
                                         select m["ITEM_CODE"].ToString()).ToArray();

            // SkipWhile only drops leading rows whose SNO is cancelled, and the where clause
            // already excludes those. So this array keeps the same rows in the same order as
            // synchronizeItems and menuNames, and index i refers to one grid row in all three.
            string[] menuSerials = (from m in grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>().SkipWhile(r => CancelledItems.Contains(r["SNO"]?.ToString()))
                                    where m.Index != 0 &&
                                          string.IsNullOrEmpty(m["SizeCode"]?.ToString()) &&
                                          clsUtil.str2int32(m["LNO"]?.ToString()) == 0 &&
                                          clsUtil.str2int32(m["PromoApplied"]?.ToString()) <= 0 &&
                                          (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true") &&
                                          string.IsNullOrEmpty(m["ADDTYPECODE"]?.ToString()) &&
                                          clsUtil.str2float(m["QTY"]?.ToString(), false) > clsUtil.str2float(m["PromoApplied"]?.ToString(), false) &&
                                          (string.IsNullOrEmpty(m["IsPromotion"]?.ToString())
                                          || (m["IsPromotion"]?.ToString().ToLower() == "false") ||
                                          (string.IsNullOrEmpty(m["PromoApplied"]?.ToString()) || clsUtil.str2int32(m["PromoApplied"]?.ToString()) < clsUtil.str2int32(m["BuyCount"]?.ToString()))) &&
                                          string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString()) &&
                                          !CancelledItems.Contains(m["SNO"]?.ToString())
                                    select m["SNO"].ToString()).ToArray();

            string[] menuNames = (from m in grdDatas.Rows.OfType<C1.Win.C1FlexGrid.Row>().SkipWhile(r => CancelledItems.Contains(r["SNO"]?.ToString()))
                                  where m.Index != 0 &&
                                        string.IsNullOrEmpty(m["SizeCode"]?.ToString()) &&
                                        clsUtil.str2int32(m["LNO"]?.ToString()) == 0 &&
                                        clsUtil.str2int32(m["PromoApplied"]?.ToString()) <= 0 &&
                                        (m["IsFree"] == null || m["IsFree"]?.ToString().ToLower() != "true") &&
                                        string.IsNullOrEmpty(m["ADDTYPECODE"]?.ToString()) &&
                                        clsUtil.str2float(m["QTY"]?.ToString(), false) > clsUtil.str2float(m["PromoApplied"]?.ToString(), false) &&
                                        (string.IsNullOrEmpty(m["IsPromotion"]?.ToString())
                                        || (m["IsPromotion"]?.ToString().ToLower() == "false") ||
                                        (string.IsNullOrEmpty(m["PromoApplied"]?.ToString()) || clsUtil.str2int32(m["PromoApplied"]?.ToString()) < clsUtil.str2int32(m["BuyCount"]?.ToString()))) &&
                                        string.IsNullOrWhiteSpace(m["CANCEL_SNO"]?.ToString()) &&
                                        !CancelledItems.Contains(m["SNO"]?.ToString())
                                  select m["NAME1"].ToString()).ToArray();

            // The constructor receives the serials first, then the item codes, then the names.
            OrderMenuItem details = new OrderMenuItem(menuSerials, synchronizeItems, menuNames);
            return details;
        }

        /// <summary>
        /// Looks up the item's picture path and name. It tries a large variant of the picture
        /// first, then the normal picture. If neither exists, it sends an empty path with the item
        /// name to the second display.
        /// </summary>
        void showMenuItem(string itemcode)
        {

            string path = clsDBProcess.DBSelect("SELECT PICTURE FROM ITEM  WHERE ITEM_CODE = '" + itemcode?.Replace("'", "''") + "'", true);
            string itemname = clsDBProcess.DBSelect("SELECT NAME1 FROM ITEM  WHERE ITEM_CODE = '" + itemcode?.Replace("'", "''") + "'", true);
            string path2;
            // The large variant drops the extension and appends "_L.jpg". For example,
            // "image\menu\a.png" becomes "image\menu\a_L.jpg".
            string path_LargeFile = Path.GetExtension(path);
            string path_Large = path.Substring(0, path.Length - path_LargeFile.Length);
            path_Large += "_L" + ".jpg";
            if (Path.IsPathRooted((path_Large.ToString())))
            {
                if ((path_Large.ToString().Trim().ToLower().IndexOf("image")) != -1)
                {
                    string relativePath_large = path_Large.ToString().Trim().Substring(path_Large.ToString().Trim().ToLower().IndexOf("image"));
                    path2 = System.IO.Path.Combine(Application.StartupPath, relativePath_large);
                }
                else
                {
                    path2 = string.Empty;
                }
            }
            // A rooted picture path is rebased onto the application folder from its first "image"
            // segment, matched case-insensitively. For example, "C:\pos\Image\a.jpg" becomes
            // StartupPath\Image\a.jpg. A rooted path with no "image" segment gives an empty path2.
            if (Path.IsPathRooted((path.ToString())))
            {
                if ((path.ToString().Trim().ToLower().IndexOf("image")) != -1)
                {
                    string relativePath = path.ToString().Trim().Substring(path.ToString().Trim().ToLower().IndexOf("image"));
                    path2 = System.IO.Path.Combine(Application.StartupPath, relativePath);
                }
                else
                {
                    path2 = string.Empty;
                }
            }
            else
            {
                // Relative paths, for both the large and the normal picture, are taken as relative
                // to the application folder.
                path_Large = System.IO.Path.Combine(Application.StartupPath, (path_Large).ToString());
                path2 = System.IO.Path.Combine(Application.StartupPath, (path).ToString());
            }
            // When the stored path is rooted, path_Large is still that absolute path here, so the
            // existence check looks at its original location.
            if (File.Exists(path_Large))
            {
                PrinoVio.F_MAIN_N.fdual.runMenuBrowser(path_Large, itemname);
            }
            else
            {
                if (File.Exists(path2))
                {
                    PrinoVio.F_MAIN_N.fdual.runMenuBrowser(path2, itemname);
                }
                else
                {
                    PrinoVio.F_MAIN_N.fdual.runMenuBrowser(string.Empty, itemname);
                }
            }
        }

        /// <summary>
        /// Sends the grid and the order totals to the second display. This happens only when config
        /// C01 value 4 is empty or "0", the process is DINEIN or TAKEOUT, and that display object
        /// exists.
        /// </summary>
        void DisplayCDP()
        {
            if (string.IsNullOrEmpty(clsConfig.GetValue("C01", 4)) || clsConfig.GetValue("C01", 4) == "0")
            {
                if (m_strProcess == "DINEIN" || m_strProcess == "TAKEOUT")
                {
                    if (PrinoVio.F_MAIN_N.fdual != null)
                    {
                        PrinoVio.F_MAIN_N.fdual.ShowHalfMedia();
                        PrinoVio.F_MAIN_N.fdual.SetIteminfo(grdDatas);
                        // The third argument is fixed at 0, and the fourth is the sum of lblCODEDC
                        // and lblCashDC. Any label or text box that does not parse is read through
                        // str2float.
                        PrinoVio.F_MAIN_N.fdual.SetInfo(clsUtil.str2float(txtAMTDue.Text, false), m_dPrepayed, 0.0F, clsUtil.str2float(lblCODEDC.Text, false) + clsUtil.str2float(lblCashDC.Text, false), clsUtil.str2float(txtSurcharge.Text, false), clsUtil.str2float(txtDeliveryCharge.Text, false), clsUtil.str2float(lblCODEDC.Text, false), m_dTipAMT, clsUtil.str2float(txtAMOUNT.Text, false), clsUtil.str2float(txtTax.Text, false));
                    }
                }
            }
        }

        /// <summary>
        /// Opens a text input with a limit argument of 50, prefilled with the current table pager
        /// number. On OK it stores the trimmed entry and the dialog's Text in m_tinfo and updates
        /// the btnInstantNotes caption. Cancel changes nothing.
        /// </summary>
        void btnTableNo_Click(object sender, EventArgs e)
        {
            using (F_INPUTTEXT fint = new F_INPUTTEXT(50, m_tinfo.TablePagerNo))
            {
                if (fint.ShowDialog() == DialogResult.OK)
                {
                    btnInstantNotes.Text = clsConfig.getmsg("1456") + ": " + fint.RES.Trim();
                    m_tinfo.TablePagerLabel = fint.Text;
                    m_tinfo.TablePagerNo = fint.RES.Trim();
                    // These flags mark the note and the order as edited, so the change is picked
                    // up later.
                    m_tinfo.instantNoteEdit = true;
                    HasChanges = true;
                }
            }
        }

        public string ItemsCourse { get; set; }

        /// <summary>
        /// When checked, the form is centred as a 1024x768 area on a non-primary screen. With
        /// several secondary screens, the loop leaves it on the last one enumerated. With none,
        /// nothing moves. Unchecked, it is centred on the primary screen.
        /// </summary>
        private void chkSwitchScreen_CheckedChanged(object sender, EventArgs e)
        {
            Screen[] arrAllScreens = Screen.AllScreens;


            if (chkSwitchScreen.Checked == true)
            {
                foreach (Screen screen in arrAllScreens)
                {
                    if (screen.Primary == false)
                    {
                        // For a 1920x1080 working area, the offsets are (1920-1024)/2 = 448 and
                        // (1080-768)/2 = 156. A screen narrower than 1024 gives a negative offset.
                        int x = (screen.WorkingArea.Width - 1024) / 2;
                        int y = (screen.WorkingArea.Height - 768) / 2;

                        this.Left = screen.WorkingArea.Left + x;
                        this.Top = screen.WorkingArea.Top + y;
                    }
                }
            }
            else
            {
                int x = (Screen.PrimaryScreen.WorkingArea.Width - 1024) / 2;
                int y = (Screen.PrimaryScreen.WorkingArea.Height - 768) / 2;

                this.Left = Screen.PrimaryScreen.WorkingArea.Left + x;
                this.Top = Screen.PrimaryScreen.WorkingArea.Top + y;
            }
        }

        private void F_ORD_MAIN_N_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 is marked handled and routed through the cancel button's handler instead.
            // That handler receives null sender and args.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                btnCancel_Click(null, null);
            }
        }

        private void btnServiceProvider_Click(object sender, EventArgs e)
        {
            //Please read notes:
            //#P0163-1: If the order is already paid, and the service provider is settlement type, we cannot change the service provider.
            //#P0163-2: If we changed service provider from one to another, the payment status dialog will display
            // and after selecting its value in dialog then we will have to make the payment status changes

            // Save Properties
            string svc = ServiceProviderCode;
            // The current code, pay status, card type and reference are saved first, so that
            // cancelling a dialog can put them back.
            PayStatusEnum ord = OrdPayStatus;
            PayCardType? payCard = OrdPayCardType;
            string spRefNo = SpRefNo;
            // Catering orders return here, before any dialog opens, so nothing changes.
            if (OrderSourceType == SourceTypeEnum.Catering) { return; }
            using (POP.ETC.F_SELECT_PROVIDER F_SP = new POP.ETC.F_SELECT_PROVIDER())
            {
                if (F_SP.ShowDialog() == DialogResult.OK)
                {
                    // Choosing the empty entry clears the provider and skips the payment status
                    // dialog.
                    if (F_SP.GetSelProviderName() == "")
                    {
                        ResetServiceProvider();
                        HasChanges = true;
                    }
                    else
                    {
                        F_PAY_STATUS frm;
                        // When the same provider is picked again on a check that already has a
                        // sale date and check number, the user must pass security 210 or the
                        // handler returns unchanged. Reselecting the same provider also prefills
                        // the status dialog with the current status and card. A different provider
                        // opens it blank.
                        if (string.Compare(ServiceProviderCode, F_SP.GetSelProviderCode()) == 0)
                        {
                            // Compare between current service provider clicked and previous one for service provider.
                            if (!string.IsNullOrEmpty(m_tinfo.saledate) && !string.IsNullOrEmpty(m_tinfo.check_num) // #P0163-1
                                && !CLS_COMMON.FN_Security(210)) { return; }
                            frm = new F_PAY_STATUS(OrdPayStatus, OrdPayCardType);
                        }
                        else
                        {
                            frm = new F_PAY_STATUS();
                        }

                        // The code is set before the status dialog opens. Cancelling that dialog
                        // restores only the pay status, card and reference, so the new provider
                        // stays selected.
                        ServiceProviderCode = F_SP.GetSelProviderCode();

                        using (frm)
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                OrdPayStatus = frm.payStatus;
                                // When flag 11 of CF155 is "1", the user is asked for a reference
                                // number. Cancelling that prompt puts back the reference saved on
                                // entry.
                                OrdPayCardType = frm.payCard;
                                // Added option to enter reference number for a service provider
                                if (clsConfig.codevals("CF155", 11) == "1")
                                {
                                    using (F_BAS_EMAIL frmBasEmail = new F_BAS_EMAIL(SpRefNo,"Text",6937,7645))
                                    {
                                        if (frmBasEmail.ShowDialog() == DialogResult.OK)
                                        {
                                            SpRefNo = frmBasEmail.InputText;
                                        }                                        
                                        else
                                        {
                                            SpRefNo = spRefNo;
                                        }
                                    }
                                } //End - if (clsConfig.codevals("CF155", 11) == "1")

                                HasChanges = true;
                                // These flags record that the provider and its payment status were
                                // set through this dialog.
                                isSetSpPaid = true;
                                HasServiceProviderChanges = true;

                            } //if (frm.ShowDialog() == DialogResult.OK)
                            else
                            {
                                // A cancelled status dialog still marks the order changed.
                                // HasServiceProviderChanges is cleared only when status, card and
                                // reference all match the saved values; otherwise they are
                                // restored and the flag is set.
                                HasChanges = true;
                                // Restore Properties
                                if (OrdPayStatus == ord && OrdPayCardType == payCard &&
                                    SpRefNo == spRefNo) { HasServiceProviderChanges = false; }
                                else
                                {
                                    OrdPayStatus = ord;
                                    OrdPayCardType = payCard;
                                    SpRefNo = spRefNo;
                                    HasServiceProviderChanges = true;
                                }
                            }
                        }// Using to dispose F_PAY_STATUS
                    }

                    // This is skipped when the provider was cleared, but prices and the grid are
                    // still refreshed below.
                    if (!string.IsNullOrEmpty(ServiceProviderCode))
                    {
                        // A ChargeCollector of 1 makes the delivery charge come from the
                        // provider's DelCharge, with NULL read as 0. Any other value recalculates
                        // the charge from the address. Both apply only to delivery or catering
                        // orders opened from delivery.
                        int chargeCollector = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT ChargeCollector FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='" + ServiceProviderCode.Replace("'", "''") + "'", true));
                        if (m_strProcess == "DELIVERY" || m_strProcess == "CATERING")
                        {
                            if (m_bFromDelivery)
                            {
                                if (chargeCollector == 1)
                                {
                                    txtDeliveryCharge.setvalue(clsUtil.str2float(clsDBProcess.DBSelect("SELECT cast(ISNULL(DelCharge, 0) as decimal(18, 5))  FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='" + ServiceProviderCode.Replace("'", "''") + "'", true), false));
                                }
                                else
                                {
                                    UpdateDeliveryChargeByAddress();
                                }
                            }
                        }
                        ReCalcOrderValue();
                    }

                    UpdatePrices();
                    UpdateItemsGrid();
                }
                else
                {
                    // Cancelling the provider dialog puts back every saved value. The code setter
                    // looks up the display name again.
                    ServiceProviderCode = svc;
                    OrdPayStatus = ord;
                    OrdPayCardType = payCard;
                    SpRefNo = spRefNo;
                    HasServiceProviderChanges = false;
                }
            }
        }

        /// <summary>
        /// Setting the code to null also resets the button caption. The pay status and card type
        /// are not touched.
        /// </summary>
        private void ResetServiceProvider()
        {
            ServiceProviderCode = null;
            SpRefNo = String.Empty;
        }

        /// <summary>
        /// The code is stored in the button's Tag. A null or empty Tag reads back as null. The
        /// setter shows message 6099 for null and otherwise the provider's NAME from the database.
        /// An empty string is still stored and looked up, yet the getter reports null for it.
        /// </summary>
        public string ServiceProviderCode
        {
            get
            {
                if (btnServiceProvider.Tag != null && btnServiceProvider.Tag.ToString() != string.Empty)
                {
                    return btnServiceProvider.Tag.ToString();
                }
                return null;
            }
            set
            {
                btnServiceProvider.Tag = value;

                if (value == null)
                {
                    btnServiceProvider.Text = clsConfig.getmsg("6099");
                }
                else
                {
                    btnServiceProvider.Text = clsDBProcess.DBSelect(String.Format("SELECT NAME from SERVICE_PROVIDER WHERE SPROVIDER_CODE = '{0}'", btnServiceProvider.Tag.ToString().Replace("'", "''")), true);
                }
            }
        }

        /// <summary>
        /// Returns the Tag, the same value ServiceProviderCode returns. The looked-up name is only
        /// held in the button's Text.
        /// </summary>
        public string ServiceProviderName
        {
            get
            {
                if (btnServiceProvider.Tag != null && btnServiceProvider.Tag.ToString() != string.Empty)
                {
                    return btnServiceProvider.Tag.ToString();
                }
                return null;
            }
        }

        public double LastDeliveryCharge { get; private set; }

        public string Block { get; set; }

        /// <summary>
        /// Shows the screen saver form. If it is cancelled and the user passes security 103, the
        /// application exits. Otherwise the form's language is reapplied and the form is reloaded.
        /// </summary>
        private void safeModeButton_Click(object sender, EventArgs e)
        {
            try
            {
                Saver.ScreenSaverForm ssf = new Saver.ScreenSaverForm();
                if (ssf.ShowDialog() == DialogResult.Cancel)
                {
                    if (CLS_COMMON.FN_Security(103)) { Application.Exit(); }
                }
                else
                {
                    // if user changed language style, update all items in Flex to have same language
                    m_strPosMenuLangNumber = string.Empty;
                    // m_strPosMenuLangNumber is emptied before the language update and refilled
                    // from DefaultLanguage afterwards, when that has a value.
                    POPs.UTIL.PME_Common.UpdateProgramLang(true, new Form[] { this }, false);

                    if (DefaultLanguage.HasValue) { m_strPosMenuLangNumber = DefaultLanguage.Value.ToString(); }

                    F_ORD_MAIN_N2_Load(null, null);
                }
            }
            catch (Exception)
            {
            }
            // Any exception from the steps above is caught and discarded, so the form is always
            // activated again. DoEvents then processes pending window messages.
            this.Activate();
            Application.DoEvents();
        }

        /// <summary>
        /// Returns true at once unless flag 1 of config CF156 is "1". Otherwise it shows an
        /// OK/Cancel message for the table charge type and returns false if the user does not press
        /// OK. Types without a case pass with no prompt.
        /// </summary>
        bool CheckTableCharge()
        {
            if (clsConfig.codevals("CF156", 1) == "1")
            {
                // The shown charge adds the order's OLD_TABLE_CHARGE to the current table charge.
                // For example, a Charge of 5 and a stored 3 give 8. A missing value parses through
                // str2float.
                double dTableCharge = m_tinfo.Charge + clsUtil.str2float(clsDBProcess.DBSelect("SELECT OLD_TABLE_CHARGE FROM ORDER_H WHERE SALEDATE = '" + m_tinfo.saledate?.Replace("'", "''") + "' AND CHECK_NO = '" + m_tinfo.check_num?.Replace("'", "''") + "'", true), false);
                switch (m_tinfo.chargeType)
                {
                    case TableChargeType.Unit_Time:
                        // With isDisableTableCharge set, every message shows 0 instead of the
                        // charge. The time-based message also shows AllowedPeriod.
                        using (F_BAS_MESSAGE fms = new F_BAS_MESSAGE("", String.Format(clsConfig.getmsg("6638"),
                             (isDisableTableCharge? 0 : dTableCharge), m_tinfo.AllowedPeriod), MsgBtn.OKCancel))
                        {
                            if (fms.ShowDialog() != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                        break;
                    case TableChargeType.Constant_Amount:
                        using (F_BAS_MESSAGE fms = new F_BAS_MESSAGE("", String.Format(clsConfig.getmsg("6639"),
                            (isDisableTableCharge ? 0 : dTableCharge)), MsgBtn.OKCancel))
                        {
                            if (fms.ShowDialog() != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                        break;
                    case TableChargeType.Minimum_Amount:
                        // For a minimum amount, the prompt appears only when the amount due is
                        // below m_tinfo.Charge. For example, 12 due against 20 prompts, and the
                        // message shows the combined charge. With the charge disabled, the
                        // threshold is 0.
                        if (clsUtil.str2float(txtAMTDue.Text, false) < (isDisableTableCharge ? 0 : m_tinfo.Charge))
                        {
                            using (F_BAS_MESSAGE fms = new F_BAS_MESSAGE("", String.Format(clsConfig.getmsg("6595"),
                                (isDisableTableCharge ? 0 : dTableCharge)), MsgBtn.OKCancel))
                            {
                                if (fms.ShowDialog() != DialogResult.OK)
                                {
                                    return false;
                                }
                            }
                        }
                        break;
                    case TableChargeType.PercentageCharge:
                        // The charge is shown as a percentage, for example "8%". When disabled,
                        // the message shows "0" without the sign.
                        string dTablePercentageCharge = dTableCharge.ToString() + "%";
                        using (F_BAS_MESSAGE fms = new F_BAS_MESSAGE("", String.Format(clsConfig.getmsg("8201"),
                                  (isDisableTableCharge ? "0" : dTablePercentageCharge)), MsgBtn.OKCancel))
                        {
                            if (fms.ShowDialog() != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Clears the customer code and name held by the form and refreshes the customer display
        /// with null.
        /// </summary>
        private void btnClearCustomer_MouseClick(object sender, MouseEventArgs e)
        {
            m_customercode = null;
            m_customername = null;
            DISPCustomer(null);
        }

        /// <summary>
        /// Works only when a customer is set. If the user picks a past order with both a date and a
        /// number, that check is loaded into grdDatas through OrdMainHelper and the totals are
        /// recalculated.
        /// </summary>
        private void btnRecentOrder_MouseClick(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(m_customercode))
            {
                using (F_RECENT_ORDERS frm = new F_RECENT_ORDERS(m_customercode,m_strProcess))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string hdate = frm.Hdate;
                        string hno = frm.Hno;
                        if (!string.IsNullOrEmpty(hdate) && !string.IsNullOrEmpty(hno))
                        {
                            OrdMainHelper.DispCheck(hdate, hno, ref grdDatas, false, m_tinfo, true);
                            ReCalcOrderValue();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After passing security 600, opens the operation settings dialog for this form. The load
        /// handler then runs again whatever the dialog returns.
        /// </summary>
        private void btnSettings_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(600))
            {
                using (F_OPERATION_EXPRESS frm = new F_OPERATION_EXPRESS(this))
                {
                    frm.ShowDialog();
                }

                F_ORD_MAIN_N2_Load(null, null);
            }
        }

        /// <summary>
        /// Shows the check selection list modally with an empty first argument and false. Its
        /// result is not used here.
        /// </summary>
        private void btnOrderList_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SEL_CHECK_N frm = new F_SEL_CHECK_N("", false))
            {
                frm.ShowDialog();
            }
        }
    }
}
