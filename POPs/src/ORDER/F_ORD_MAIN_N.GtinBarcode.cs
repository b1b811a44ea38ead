/*
 * Turns scanner keystrokes on the order screen into actions. The key-press handler collects
 * characters in the shared strInputChar buffer, sends complete track 2 card swipes to the card
 * parser, and passes other carriage-return-terminated input to PROCESSBar. HandleGTINBarcode asks
 * ValidateGTINBarcode to pick the cached weight or non-weight barcode format that fits the scan.
 * It then uses that format's letters to read the department, PLU, price, unit price and quantity
 * fields, looks up the item and adds it to the grid with weight settings built from those fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZENMETOR.Util;
using POPs.UTIL;
using System.Drawing;
using DorteRel.Helper;
using DorteRel.Services;
using System.Linq;
using DorteRel;
using System.Collections.Concurrent;
using System.Net.Http;
using static POPs.ORDER.F_ORD_SIZE;
using static POPs.ORDER.WeightScannedSettings;
using System.Media;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Returns false when neither format fits the barcode length or no item matches the
        /// department plus PLU key. Returns true once the item is added, and also when an exception
        /// has been reported.
        /// </summary>
        private bool HandleGTINBarcode(string _barcode)
        {
            try
            {
                // Both formats are upper-cased so that the letter tests below ('D', 'I', 'P', 'W',
                // 'Q', 'U') match however the formats are stored.
                var barcode_format_weight_scanned = Util.GetCacheSelectedWeightBarcodeFormat().ToUpper();
                var barcode_format_item_scanned = Util.GetCacheSelectedNotWeightBarcodeFormat().ToUpper();

                var format = "";

                if (ValidateGTINBarcode(_barcode, barcode_format_weight_scanned, barcode_format_item_scanned, out format))
                {
                    string department = "", plucode = "";

                    // A format without 'D' leaves department empty, so the lookup key becomes the
                    // PLU digits alone.
                    if (format.IndexOf('D') != -1)
                        department = DorteRel.Helper.Util.GetValueBasedOnBarcodeFormat(format, _barcode, 'D');

                    if (format.IndexOf('I') != -1)
                        plucode = DorteRel.Helper.Util.GetValueBasedOnBarcodeFormat(format, _barcode, 'I');

                    // Only the first matching scanned object is used; Item1 marks its kind, and
                    // 'S' and 'I' are tested below.
                    var found_obj = FindScannedObjectsByColumn("PLU_DEPARTMENT+PLU_ITEMCODE", department + plucode).FirstOrDefault();
                    if (found_obj != null)
                    {
                        // A blank UnitCode falls back to "101", giving "UN101", which selects the
                        // decimal-place setting for the quantity field.
                        var item_tm_uom_code = "UN" + (!string.IsNullOrWhiteSpace(found_obj.Item2["UnitCode"].ToString()) ? found_obj.Item2["UnitCode"].ToString() : "101");
                        // The SR104 decimal count applies to the price ('P') and unit price ('U')
                        // fields, while the unit-of-measure count applies only to the weight or
                        // quantity field.
                        var qty_decimal_point_count = clsUtil.str2int32(clsConfig.codevals("SR104", 2));
                        var ir_decimal_point_count = clsUtil.str2int32(clsConfig.codevals(item_tm_uom_code, 3));

                        // A 'P' in the format makes the scan price-based and takes precedence over
                        // 'W' or 'Q'; every other format ends up quantity-based.
                        var setting_type = WeightScannedSettings.SettingsType.WeightBarcodeScanned_QtyBased;
                        if (format.IndexOf('P') != -1)
                            setting_type = WeightScannedSettings.SettingsType.WeightBarcodeScanned_PriceBased;
                        else if (format.IndexOf('W') != -1)
                            setting_type = WeightScannedSettings.SettingsType.WeightBarcodeScanned_QtyBased;
                        else if (format.IndexOf('Q') != -1)
                            setting_type = WeightScannedSettings.SettingsType.WeightBarcodeScanned_QtyBased;

                        var weight_scanned_settings = new WeightScannedSettings(setting_type);
                        // Rows of kind 'S' carry size data, so a size object is built from their
                        // item code, size code, price, TM code and consume quantity.
                        if (found_obj.Item1 == 'S')
                            weight_scanned_settings.Size = F_ORD_SIZE.BuildSizeObject(found_obj.Item2["ITEM_CODE"].ToString(), found_obj.Item2["SizeCode"].ToString(), found_obj.Item2["Size"]?.ToString(),
                                clsUtil.str2float(found_obj.Item2["PRICE"].ToString()), found_obj.Item2["TM_CODE"]?.ToString(), clsUtil.str2float(found_obj.Item2["ConsumeQty"].ToString()));
                        if (format.IndexOf('U') != -1)
                            weight_scanned_settings.UnitPrice = clsUtil.str2float(DorteRel.Helper.Util.PutDecimalPoint(DorteRel.Helper.Util.GetValueBasedOnBarcodeFormat(format, _barcode, 'U'), qty_decimal_point_count));

                        if (setting_type == WeightScannedSettings.SettingsType.WeightBarcodeScanned_QtyBased)
                        {
                            // When both letters appear, 'W' takes priority over 'Q'.
                            var wt_char = format.IndexOf('W') > -1 ? 'W' : 'Q';
                            weight_scanned_settings.Qty = clsUtil.str2float(
                                DorteRel.Helper.Util.PutDecimalPoint(
                                    DorteRel.Helper.Util.GetValueBasedOnBarcodeFormat(format, _barcode, wt_char)

                                        , ir_decimal_point_count));
                        }

                        else if (setting_type == WeightScannedSettings.SettingsType.WeightBarcodeScanned_PriceBased)
                        {
                            // An 'I' item whose OPENCHK is "1" takes the embedded price as its
                            // line price with quantity 1.
                            if (found_obj.Item1 == 'I' && found_obj.Item2["OPENCHK"]!=null && found_obj.Item2["OPENCHK"].ToString() == "1")
                            {
                                weight_scanned_settings.Qty = 1;
                                weight_scanned_settings.Price = clsUtil.str2float(DorteRel.Helper.Util.PutDecimalPoint(DorteRel.Helper.Util.GetValueBasedOnBarcodeFormat(format, _barcode, 'P'), qty_decimal_point_count));
                            }
                            else
                            {
                                // In the other price-based cases the quantity is derived: an
                                // embedded price that reads 4.50 against an item PRICE of 3.00
                                // gives a quantity of 1.5.
                                weight_scanned_settings.Qty = clsUtil.str2float(
                                DorteRel.Helper.Util.PutDecimalPoint(DorteRel.Helper.Util.GetValueBasedOnBarcodeFormat(format, _barcode, 'P'), qty_decimal_point_count)) / clsUtil.str2float(found_obj.Item2["PRICE"]?.ToString());
                            }                           
                        }

                        AddItemToGrid(found_obj.Item2["ITEM_CODE"].ToString(), weight_scanned_settings);

                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(ex.Message);
                // Returning true after showing the error means the caller treats the scan as
                // handled.
                return true;
            }
        }

        /// <summary>
        /// Only the length decides whether a format fits. If both fit, each format scores one point
        /// per position where its character equals the barcode character, such as a fixed leading
        /// digit. The higher score wins, and a tie goes to format1, the weight format.
        /// </summary>
        private bool ValidateGTINBarcode(string barcode, string format1, string format2, out string format)
        {
            format = null;

            bool fitsFormat1 = !string.IsNullOrWhiteSpace(format1) && format1.Length == barcode.Length;
            bool fitsFormat2 = !string.IsNullOrWhiteSpace(format2) && format2.Length == barcode.Length;

            if (fitsFormat1 || fitsFormat2)
            {
                // Each fitting format starts at 1, so when only one fits it wins without the
                // comparison loops, which run only when both fit.
                var count_format1 = fitsFormat1 ? 1 : 0;
                var count_format2 = fitsFormat2 ? 1 : 0;

                if (fitsFormat1 && fitsFormat2)
                {
                    for (int i = 0; i < barcode.Length; i++)
                    {
                        if ((format1.Length > i) && format1[i] == barcode[i]) count_format1++;
                    }
                }

                if (fitsFormat1 && fitsFormat2)
                {
                    for (int i = 0; i < barcode.Length; i++)
                    {
                        if ((format2.Length > i) && format2[i] == barcode[i]) count_format2++;
                    }
                }

                if (count_format1 == count_format2)
                    format = format1;
                else
                {
                    format = (count_format1 > count_format2) ? format1 : format2;
                }

                return true;
            }

            return false;
        }

        private void F_ORD_MAIN_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            // strInputChar builds up across key presses and is cleared only after a complete swipe
            // or a carriage return.
            strInputChar += e.KeyChar.ToString();

            // Track 2 Swipe
            if (strInputChar.StartsWith(track2start))
            {
                // When M00_5 is "1", a swipe counts as complete only if the end sentinel is
                // followed by CRLF.
                if (strInputChar.EndsWith(track2end + (M00_5 == "1" ? "\r\n" : "")))
                {
                    CardParser m_cardParser = new CardParser(CardKindEnum.MAESTRO);
                    m_cardParser.Track2SS = track2start;
                    m_cardParser.Track2ES = track2end;

                    // A parse result of 2 is taken as success; the customer lookup is skipped in
                    // delivery processing.
                    if (m_cardParser.ParseTrack2(strInputChar.Trim()) == 2)
                    {
                        if (m_strProcess != "DELIVERY" && !m_bFromDelivery)
                            DisplayCustomerInfo(m_cardParser.PAN, false);
                    }
                    m_cardParser.Clear();
                    m_cardParser = null;

                    // The buffer is cleared after every complete swipe, whether or not parsing
                    // succeeded.
                    strInputChar = string.Empty;
                    return;
                }
            }

            if (strInputChar.StartsWith(track2start) == false)
            {
                // Input framed by the G01_5 start and G01_6 end markers is not sent as a barcode
                // here, and the buffer is left as it is.
                if (!(G01_5 != string.Empty && strInputChar.StartsWith(G01_5)
                && G01_6 != string.Empty && strInputChar.EndsWith(G01_6)))
                {
                    if (strInputChar.Length != 0 && e.KeyChar == '\r')
                    {
                        // The trailing carriage return is removed before the text is passed on as
                        // a barcode.
                        String barCode = strInputChar.Remove(strInputChar.Length - 1);
                        strInputChar = string.Empty;
                        PROCESSBar(barCode);
                    }
                }
            }
        }
    }
}
