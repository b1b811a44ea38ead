/*
 * Builds a sales report split by order type. It runs eight queries through
 * ReportsRepository.Rep_Sales_Total_Sections, all with the same date range, open-order flag, time
 * selection and filters but each with a different section code. For each section, the first row of
 * the result is parsed into amounts, which fill a short summary label set and a detailed label
 * set. Grand totals are summed afterwards, mostly by parsing back the text already written to the
 * detailed labels, so every section must be processed before the totals. Last, the grid is cut
 * back to one row and refilled with one line per section plus a totals line, and the summary check
 * box shows or hides the breakdown columns.
 */
using POPs.ETC;
using NorsaBex;
using System;
using System.Data;
using System.Windows.Forms;
using DorteRel.Repositories;
using POPs.UTIL;
using ZENMETOR.Util;
using ZENMETOR;
using System.Collections;
using RENRAVEL;
using RenneRix;
using System.Data.SqlClient;
using PrintXP;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Drawing.Imaging;
using DorteRel.Services;
using EInvoice.Models;
using System.Security.Cryptography.X509Certificates;
namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : F_BASE
    {


        /// <summary>
        /// Takes the range from lbFrom.Text and lbTo.Text and query options from chkOpenOrders,
        /// TimeSelected and filters. It writes only to form labels and grdProduct and returns
        /// nothing. A failure anywhere inside ends in Set_Label rather than an exception reaching
        /// the caller.
        /// </summary>
        private void Get_SaleData()

        {

            // One try block wraps the queries, the label filling, the totals and the grid rebuild,
            // so an error at any step skips everything after it.
            try
            {

                string strPayMnt = "0";
                DataTable rs;
                DataTable rsv, rsLV, rsTV, rsOD, rsC, rsCD;
                DataTable rsInv = new DataTable();
                DataTable rsUser = new DataTable();
                DataTable rsForOption = new DataTable();
                DataSet dssrv = new DataSet();

                ArrayList tableChargeList = new ArrayList();

                // There is one tax accumulator per section, in query order: dine-in, eat-in,
                // takeout, delivery, drive-thru, catering, catering delivery, others. They are
                // declared outside the loops so the grand tax total can read them later. A section
                // whose table has no rows leaves its accumulator at 0.
                double dTotalTax = 0;
                double dTotalTax1 = 0;
                double dTotalTax2 = 0;
                double dTotalTax3 = 0;
                double dTotalTax4 = 0;
                double dTotalTax5 = 0;
                double dTotalTax6 = 0;
                double dTotalTax7 = 0;

                // Each query differs only in the section code. The resulting tables are read in
                // this same order by the loops below: rs for dine-in, rsv for eat-in, rsLV for
                // takeout, rsTV for delivery, rsOD for drive-thru, rsC for catering, rsCD for
                // catering delivery.
                rs = ReportsRepository.Rep_Sales_Total_Sections(lbFrom.Text, lbTo.Text, "D", chkOpenOrders.Checked, TimeSelected, filters);
                rsv = ReportsRepository.Rep_Sales_Total_Sections(lbFrom.Text, lbTo.Text, "E", chkOpenOrders.Checked, TimeSelected, filters);
                rsLV = ReportsRepository.Rep_Sales_Total_Sections(lbFrom.Text, lbTo.Text, "T", chkOpenOrders.Checked, TimeSelected, filters);
                rsTV = ReportsRepository.Rep_Sales_Total_Sections(lbFrom.Text, lbTo.Text, "R", chkOpenOrders.Checked, TimeSelected, filters);
                rsOD = ReportsRepository.Rep_Sales_Total_Sections(lbFrom.Text, lbTo.Text, "C", chkOpenOrders.Checked, TimeSelected, filters);
                rsC = ReportsRepository.Rep_Sales_Total_Sections(lbFrom.Text, lbTo.Text, "A", chkOpenOrders.Checked, TimeSelected, filters);
                rsCD = ReportsRepository.Rep_Sales_Total_Sections(lbFrom.Text, lbTo.Text, "AD", chkOpenOrders.Checked, TimeSelected, filters);
                // Passing null as the section code gives the table whose figures fill the "others"
                // labels and grid line.
                rsInv = ReportsRepository.Rep_Sales_Total_Sections(lbFrom.Text, lbTo.Text, null, chkOpenOrders.Checked, TimeSelected, filters);
                // These eight hold each table's TOTAL_AMT and stay 0 for an empty table. Their
                // names are offset from the tables they read: rsLVinviDue takes rsv, rsTVinviDue
                // takes rsLV, rsODinviDue takes rsTV, rsCinviDue takes rsOD, rsCDinviDue takes
                // rsC, rsInvinviDue takes rsCD and rsZinviDue takes rsInv. Only rsdinviDue reads
                // the table it is named for (rs).
                double rsdinviDue = 0;
                double rsLVinviDue = 0;
                double rsTVinviDue = 0;
                double rsODinviDue = 0;
                double rsCinviDue = 0;
                double rsCDinviDue = 0;
                double rsInvinviDue = 0;
                double rsZinviDue = 0;
                // The row-count check keeps Rows[0] from being indexed on an empty result. Without
                // it, an empty section would throw and send the whole method into the catch block.
                if (rs.Rows.Count > 0)
                {
                    rsdinviDue = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TOTAL_AMT"]);
                }
                if (rsv.Rows.Count > 0)
                {
                    // This holds the eat-in total (from rsv), and the eat-in labels below display
                    // rsLVinviDue.
                    rsLVinviDue = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TOTAL_AMT"]);
                }
                if (rsLV.Rows.Count > 0)
                {
                    // This holds the takeout total (from rsLV), which the takeout labels display.
                    rsTVinviDue = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TOTAL_AMT"]);
                }
                if (rsTV.Rows.Count > 0)
                {
                    // This holds the delivery total (from rsTV), which the delivery labels
                    // display.
                    rsODinviDue = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TOTAL_AMT"]);
                }
                if (rsOD.Rows.Count > 0)
                {
                    // This holds the drive-thru total (from rsOD), which the drive-thru labels
                    // display.
                    rsCinviDue = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TOTAL_AMT"]);
                }
                if (rsC.Rows.Count > 0)
                {
                    // This holds the catering total (from rsC), which the catering labels display.
                    rsCDinviDue = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TOTAL_AMT"]);
                }
                if (rsCD.Rows.Count > 0)
                {
                    // This holds the catering delivery total (from rsCD), which the catering
                    // delivery labels display.
                    rsInvinviDue = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TOTAL_AMT"]);
                }
                if (rsInv.Rows.Count > 0)
                {
                    // This holds the total of the null-code table, which the "others" labels
                    // display.
                    rsZinviDue = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TOTAL_AMT"]);
                }


                // Every pass reads row 0 rather than the loop's current row, so the labels show
                // the first row's figures whether one row or several come back. An empty table
                // skips the body, and the dine-in labels keep whatever text they had before.
                foreach (DataRow rs2 in rs.Rows)
                {

                    // Each cell is turned into a string and then parsed with clsUtil.str2float, so
                    // the column must hold something that parses as a number. ITEM_DC feeds the
                    // item-discount figure, separate from the order-level discount read from
                    // TOTAL_DCAMT.
                    double dDCAMT = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["ITEM_DC"].ToString());
                    double dBTAX = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TOTAL_TAX"].ToString());
                    double dSTAX = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TOTAL_TAX2"].ToString());
                    double dTTAX = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TOTAL_TAX3"].ToString());

                    // The three tax columns are rounded one by one and then added, so the section
                    // tax is a sum of rounded parts. For example, TOTAL_TAX 1.20, TOTAL_TAX2 0.30
                    // and TOTAL_TAX3 0 give dTotalTax 1.50, provided clsRound leaves those values
                    // unchanged.
                    dTotalTax = ZENMETOR.Util.clsUtil.clsRound(dBTAX) + ZENMETOR.Util.clsUtil.clsRound(dSTAX) +
                        ZENMETOR.Util.clsUtil.clsRound(dTTAX);
                    double sdis11 = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TOTAL_DCAMT"].ToString());
                    double ssur11 = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TOTAL_SURCHARGE"].ToString());
                    // TOTAL_TABLECHARGE is read only for dine-in. Every other section puts a
                    // formatted zero in the table-charge grid slot, so the table-charge grand
                    // total is simply this value.
                    double sdiv11 = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TOTAL_TABLECHARGE"].ToString());
                    double strp11 = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TOTAL_TIPAMT"].ToString());
                    double sAmt11 = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TAMT_NO_TAX"].ToString());
                    double saAmt11 = ZENMETOR.Util.clsUtil.str2float(rs.Rows[0]["TAMT_TAX"].ToString());


                    // The summary set gets four figures: total, discount, without tax and with
                    // tax. Item discount, tax, surcharge, table charge and gratuity go only to the
                    // detailed labels.
                    lblSummeryDineInTotal.Text = cmm.FN_Qty_Display(rsdinviDue, BASQTY.FOR_PRICE);
                    lblSummeryDineInDiscount.Text = cmm.FN_Qty_Display(sdis11, BASQTY.FOR_PRICE);
                    lblSummeryDineInWithoutTax.Text = cmm.FN_Qty_Display(sAmt11, BASQTY.FOR_PRICE);
                    lblSummeryDineInWithTax.Text = cmm.FN_Qty_Display(saAmt11, BASQTY.FOR_PRICE);

                    // The detailed labels matter beyond display. The grand totals further down
                    // parse their text back with str2float, so the text FN_Qty_Display produces
                    // must parse back to the same amount.
                    dineInTotalAmt.Text = cmm.FN_Qty_Display(rsdinviDue, BASQTY.FOR_PRICE);
                    dineInItemDiscount.Text = cmm.FN_Qty_Display(dDCAMT, BASQTY.FOR_PRICE);
                    dineInTotalTax.Text = cmm.FN_Qty_Display(dTotalTax, BASQTY.FOR_PRICE);
                    dineInDiscount.Text = cmm.FN_Qty_Display(sdis11, BASQTY.FOR_PRICE);
                    dineInSurcharge.Text = cmm.FN_Qty_Display(ssur11, BASQTY.FOR_PRICE);
                    dineInTableCharge.Text = cmm.FN_Qty_Display(sdiv11, BASQTY.FOR_PRICE);
                    dineInGratuity.Text = cmm.FN_Qty_Display(strp11, BASQTY.FOR_PRICE);
                    dineInTotalWithoutTax.Text = cmm.FN_Qty_Display(sAmt11, BASQTY.FOR_PRICE);
                    dineInTotalWithTax.Text = cmm.FN_Qty_Display(saAmt11, BASQTY.FOR_PRICE);

                }

                // Eat-in reads rsv and shows rsLVinviDue as its total. Like every section after
                // dine-in, it has no table charge, and only row 0 is read.
                foreach (DataRow rs2 in rsv.Rows)
                {
                    double dDCAMT = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["ITEM_DC"].ToString());
                    double dBTAX = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TOTAL_TAX"].ToString());
                    double dSTAX = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TOTAL_TAX2"].ToString());
                    double dTTAX = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TOTAL_TAX3"].ToString());

                    // Eat-in tax is built the same way as dine-in: the three tax columns are
                    // rounded separately and then summed into dTotalTax1.
                    dTotalTax1 = ZENMETOR.Util.clsUtil.clsRound(dBTAX) + ZENMETOR.Util.clsUtil.clsRound(dSTAX) +
                        ZENMETOR.Util.clsUtil.clsRound(dTTAX);

                    double sdis22 = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TOTAL_DCAMT"].ToString());
                    double ssur22 = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TOTAL_SURCHARGE"].ToString());
                    double strp22 = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TOTAL_TIPAMT"].ToString());

                    double sAmt22 = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TAMT_NO_TAX"].ToString());
                    double saAmt22 = ZENMETOR.Util.clsUtil.str2float(rsv.Rows[0]["TAMT_TAX"].ToString());

                    // The eat-in summary labels take the total from rsLVinviDue, which holds rsv's
                    // TOTAL_AMT.
                    lblSummeryEatInTotal.Text = cmm.FN_Qty_Display(rsLVinviDue, BASQTY.FOR_PRICE);
                    lblSummeryEatInDiscount.Text = cmm.FN_Qty_Display(sdis22, BASQTY.FOR_PRICE);
                    lblSummeryEatInWithoutTax.Text = cmm.FN_Qty_Display(sAmt22, BASQTY.FOR_PRICE);
                    lblSummeryEatInWithTax.Text = cmm.FN_Qty_Display(saAmt22, BASQTY.FOR_PRICE);


                    // These quick-serve eat-in labels are read back later for the item discount,
                    // discount, surcharge, gratuity and with/without-tax grand totals.
                    quickServeEatInTotalAmt.Text = cmm.FN_Qty_Display(rsLVinviDue, BASQTY.FOR_PRICE);
                    quickServeEatInItemDiscount.Text = cmm.FN_Qty_Display(dDCAMT, BASQTY.FOR_PRICE);
                    quickServeEatInTotalTax.Text = cmm.FN_Qty_Display(dTotalTax1, BASQTY.FOR_PRICE);
                    quickServeEatInDiscount.Text = cmm.FN_Qty_Display(sdis22, BASQTY.FOR_PRICE);
                    quickServeEatInSurcharge.Text = cmm.FN_Qty_Display(ssur22, BASQTY.FOR_PRICE);
                    quickServeEatInGratuity.Text = cmm.FN_Qty_Display(strp22, BASQTY.FOR_PRICE);
                    quickServeEatInTotalWithoutTax.Text = cmm.FN_Qty_Display(sAmt22, BASQTY.FOR_PRICE);
                    quickServeEatInTotalWithTax.Text = cmm.FN_Qty_Display(saAmt22, BASQTY.FOR_PRICE);

                }

                // Takeout reads rsLV and shows rsTVinviDue, which holds rsLV's TOTAL_AMT. It has
                // no table or delivery charge.
                foreach (DataRow rs2 in rsLV.Rows)
                {
                    double dDCAMT = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["ITEM_DC"].ToString());
                    double dBTAX = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TOTAL_TAX"].ToString());
                    double dSTAX = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TOTAL_TAX2"].ToString());
                    double dTTAX = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TOTAL_TAX3"].ToString());

                    // The takeout tax sum lands in dTotalTax2, which the grand tax total reads
                    // directly.
                    dTotalTax2 = ZENMETOR.Util.clsUtil.clsRound(dBTAX) + ZENMETOR.Util.clsUtil.clsRound(dSTAX) +
                        ZENMETOR.Util.clsUtil.clsRound(dTTAX);

                    double sdis33 = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TOTAL_DCAMT"].ToString());
                    double ssur33 = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TOTAL_SURCHARGE"].ToString());
                    double strp33 = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TOTAL_TIPAMT"].ToString());
                    double sAmt33 = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TAMT_NO_TAX"].ToString());
                    double saAmt33 = ZENMETOR.Util.clsUtil.str2float(rsLV.Rows[0]["TAMT_TAX"].ToString());

                    lblSummeryTakeoutTotal.Text = cmm.FN_Qty_Display(rsTVinviDue, BASQTY.FOR_PRICE);
                    lblSummeryTakeoutDiscount.Text = cmm.FN_Qty_Display(sdis33, BASQTY.FOR_PRICE);
                    lblSummeryTakeoutWithoutTax.Text = cmm.FN_Qty_Display(sAmt33, BASQTY.FOR_PRICE);
                    lblSummeryTakeoutWithTax.Text = cmm.FN_Qty_Display(saAmt33, BASQTY.FOR_PRICE);

                    // These takeout detail labels also feed the grid's takeout line and the
                    // label-based grand totals.
                    quickServeTakeOutTotalAmt.Text = cmm.FN_Qty_Display(rsTVinviDue, BASQTY.FOR_PRICE);
                    quickServeTakeOutItemDiscount.Text = cmm.FN_Qty_Display(dDCAMT, BASQTY.FOR_PRICE);
                    quickServeTakeOutTotalTax.Text = cmm.FN_Qty_Display(dTotalTax2, BASQTY.FOR_PRICE);
                    quickServeTakeOutDiscount.Text = cmm.FN_Qty_Display(sdis33, BASQTY.FOR_PRICE);
                    quickServeTakeOutSurcharge.Text = cmm.FN_Qty_Display(ssur33, BASQTY.FOR_PRICE);
                    quickServeTakeOutGratuity.Text = cmm.FN_Qty_Display(strp33, BASQTY.FOR_PRICE);
                    quickServeTakeOutTotalWithoutTax.Text = cmm.FN_Qty_Display(sAmt33, BASQTY.FOR_PRICE);
                    quickServeTakeOutTotalWithTax.Text = cmm.FN_Qty_Display(saAmt33, BASQTY.FOR_PRICE);

                }

                // Delivery reads rsTV and shows rsODinviDue. It is one of two sections that also
                // read TOTAL_DEL_CHARGE.
                foreach (DataRow rs2 in rsTV.Rows)
                {
                    double dDCAMT = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["ITEM_DC"].ToString());
                    double dBTAX = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TOTAL_TAX"].ToString());
                    double dSTAX = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TOTAL_TAX2"].ToString());
                    double dTTAX = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TOTAL_TAX3"].ToString());
                    dTotalTax3 = ZENMETOR.Util.clsUtil.clsRound(dBTAX) + ZENMETOR.Util.clsUtil.clsRound(dSTAX) +
                        ZENMETOR.Util.clsUtil.clsRound(dTTAX);

                    double sdis44 = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TOTAL_DCAMT"].ToString());
                    double ssur44 = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TOTAL_SURCHARGE"].ToString());
                    double strp44 = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TOTAL_TIPAMT"].ToString());
                    // The delivery charge is kept only in deliveryDeliveryCharge. Together with
                    // the catering delivery value, it makes up the entire delivery-charge grand
                    // total.
                    double strkp44 = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TOTAL_DEL_CHARGE"].ToString());
                    double sAmt44 = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TAMT_NO_TAX"].ToString());
                    double saAmt44 = ZENMETOR.Util.clsUtil.str2float(rsTV.Rows[0]["TAMT_TAX"].ToString());

                    lblSummeryDeliveryTotal.Text = cmm.FN_Qty_Display(rsODinviDue, BASQTY.FOR_PRICE);
                    lblSummeryDeliveryDiscount.Text = cmm.FN_Qty_Display(sdis44, BASQTY.FOR_PRICE);
                    lblSummeryDeliveryWithoutTax.Text = cmm.FN_Qty_Display(sAmt44, BASQTY.FOR_PRICE);
                    lblSummeryDeliveryWithTax.Text = cmm.FN_Qty_Display(saAmt44, BASQTY.FOR_PRICE);


                    // The delivery detail labels include the delivery-charge label that the grid's
                    // delivery line puts in the delivery-charge slot.
                    deliveryTotalAmt.Text = cmm.FN_Qty_Display(rsODinviDue, BASQTY.FOR_PRICE);
                    deliveryItemDiscount.Text = cmm.FN_Qty_Display(dDCAMT, BASQTY.FOR_PRICE);
                    deliveryTotalTax.Text = cmm.FN_Qty_Display(dTotalTax3, BASQTY.FOR_PRICE);
                    deliveryDiscount.Text = cmm.FN_Qty_Display(sdis44, BASQTY.FOR_PRICE);
                    deliverySurcharge.Text = cmm.FN_Qty_Display(ssur44, BASQTY.FOR_PRICE);
                    deliveryDeliveryCharge.Text = cmm.FN_Qty_Display(strkp44, BASQTY.FOR_PRICE);
                    deliveryGratuity.Text = cmm.FN_Qty_Display(strp44, BASQTY.FOR_PRICE);
                    deliveryTotalWithoutTax.Text = cmm.FN_Qty_Display(sAmt44, BASQTY.FOR_PRICE);
                    deliveryTotalWithTax.Text = cmm.FN_Qty_Display(saAmt44, BASQTY.FOR_PRICE);

                }



                // Drive-thru reads rsOD and shows rsCinviDue. It reads neither a table charge nor
                // a delivery charge.
                foreach (DataRow rs2 in rsOD.Rows)
                {
                    double dDCAMT = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["ITEM_DC"].ToString());
                    double dBTAX = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TOTAL_TAX"].ToString());
                    double dSTAX = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TOTAL_TAX2"].ToString());
                    double dTTAX = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TOTAL_TAX3"].ToString());
                    // The drive-thru tax, rounded per component, goes to dTotalTax4.
                    dTotalTax4 = ZENMETOR.Util.clsUtil.clsRound(dBTAX) + ZENMETOR.Util.clsUtil.clsRound(dSTAX) +
                        ZENMETOR.Util.clsUtil.clsRound(dTTAX);

                    double sdis55 = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TOTAL_DCAMT"].ToString());
                    double ssur55 = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TOTAL_SURCHARGE"].ToString());
                    double strp55 = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TOTAL_TIPAMT"].ToString());
                   
                    double sAmt55 = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TAMT_NO_TAX"].ToString());
                    double saAmt55 = ZENMETOR.Util.clsUtil.str2float(rsOD.Rows[0]["TAMT_TAX"].ToString());

                    lblSummeryDriveThruTotal.Text = cmm.FN_Qty_Display(rsCinviDue, BASQTY.FOR_PRICE);
                    lblSummeryDriveThruDiscount.Text = cmm.FN_Qty_Display(sdis55, BASQTY.FOR_PRICE);
                    lblSummeryDriveThruWithoutTax.Text = cmm.FN_Qty_Display(sAmt55, BASQTY.FOR_PRICE);
                    lblSummeryDriveThruWithTax.Text = cmm.FN_Qty_Display(saAmt55, BASQTY.FOR_PRICE);

                    // The drive-thru detail labels feed both the drive-thru grid line and the
                    // label-based sums.
                    driveThruTotalAmt.Text = cmm.FN_Qty_Display(rsCinviDue, BASQTY.FOR_PRICE);
                    driveThruItemDiscount.Text = cmm.FN_Qty_Display(dDCAMT, BASQTY.FOR_PRICE);
                    driveThruTotalTax.Text = cmm.FN_Qty_Display(dTotalTax4, BASQTY.FOR_PRICE);
                    driveThruDiscount.Text = cmm.FN_Qty_Display(sdis55, BASQTY.FOR_PRICE);
                    driveThruSurcharge.Text = cmm.FN_Qty_Display(ssur55, BASQTY.FOR_PRICE);
                    driveThruGratuity.Text = cmm.FN_Qty_Display(strp55, BASQTY.FOR_PRICE);
                    driveThruTotalWithoutTax.Text = cmm.FN_Qty_Display(sAmt55, BASQTY.FOR_PRICE);
                    driveThruTotalWithTax.Text = cmm.FN_Qty_Display(saAmt55, BASQTY.FOR_PRICE);

                }


                // Catering reads rsC and shows rsCDinviDue. Both charge slots stay zero in its
                // grid line.
                foreach (DataRow rs2 in rsC.Rows)
                {
                    double dDCAMT = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["ITEM_DC"].ToString());
                    double dBTAX = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TOTAL_TAX"].ToString());
                    double dSTAX = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TOTAL_TAX2"].ToString());
                    double dTTAX = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TOTAL_TAX3"].ToString());

                    // The catering tax goes to dTotalTax5.
                    dTotalTax5 = ZENMETOR.Util.clsUtil.clsRound(dBTAX) + ZENMETOR.Util.clsUtil.clsRound(dSTAX) +
                        ZENMETOR.Util.clsUtil.clsRound(dTTAX);
                    double sdis66 = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TOTAL_DCAMT"].ToString());
                    double ssur66 = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TOTAL_SURCHARGE"].ToString());
                    double strp66 = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TOTAL_TIPAMT"].ToString());
                    
                    double sAmt66 = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TAMT_NO_TAX"].ToString());
                    double saAmt66 = ZENMETOR.Util.clsUtil.str2float(rsC.Rows[0]["TAMT_TAX"].ToString());

                    lblSummeryCateringTotal.Text = cmm.FN_Qty_Display(rsCDinviDue, BASQTY.FOR_PRICE);
                    lblSummeryCateringDiscount.Text = cmm.FN_Qty_Display(sdis66, BASQTY.FOR_PRICE);
                    lblSummeryCateringWithoutTax.Text = cmm.FN_Qty_Display(sAmt66, BASQTY.FOR_PRICE);
                    lblSummeryCateringWithTax.Text = cmm.FN_Qty_Display(saAmt66, BASQTY.FOR_PRICE);

                    // The catering detail labels are later parsed into the grand totals like those
                    // of every other section.
                    cateringTotalAmt.Text = cmm.FN_Qty_Display(rsCDinviDue, BASQTY.FOR_PRICE);
                    cateringItemDiscount.Text = cmm.FN_Qty_Display(dDCAMT, BASQTY.FOR_PRICE);
                    cateringTotalTax.Text = cmm.FN_Qty_Display(dTotalTax5, BASQTY.FOR_PRICE);
                    cateringDiscount.Text = cmm.FN_Qty_Display(sdis66, BASQTY.FOR_PRICE);
                    cateringSurcharge.Text = cmm.FN_Qty_Display(ssur66, BASQTY.FOR_PRICE);
                    cateringGratuity.Text = cmm.FN_Qty_Display(strp66, BASQTY.FOR_PRICE);
                    cateringTotalWithoutTax.Text = cmm.FN_Qty_Display(sAmt66, BASQTY.FOR_PRICE);
                    cateringTotalWithTax.Text = cmm.FN_Qty_Display(saAmt66, BASQTY.FOR_PRICE);


                }

                // Catering delivery reads rsCD and shows rsInvinviDue. It is the second section
                // that reads TOTAL_DEL_CHARGE.
                foreach (DataRow rs2 in rsCD.Rows)
                {
                    double dDCAMT = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["ITEM_DC"].ToString());
                    double dBTAX = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TOTAL_TAX"].ToString());
                    double dSTAX = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TOTAL_TAX2"].ToString());
                    double dTTAX = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TOTAL_TAX3"].ToString());
                    dTotalTax6 = ZENMETOR.Util.clsUtil.clsRound(dBTAX) + ZENMETOR.Util.clsUtil.clsRound(dSTAX) +
                        ZENMETOR.Util.clsUtil.clsRound(dTTAX);

                    double sdis77 = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TOTAL_DCAMT"].ToString());
                    double ssur77 = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TOTAL_SURCHARGE"].ToString());
                    double strp77 = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TOTAL_TIPAMT"].ToString());
                    // This charge goes to cateringDeliveryCharge. That label, not a
                    // cateringDel-prefixed one, is what the delivery-charge grand total and the
                    // grid line read.
                    double strkp77 = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TOTAL_DEL_CHARGE"].ToString());
                 
                    double sAmt77 = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TAMT_NO_TAX"].ToString());
                    double saAmt77 = ZENMETOR.Util.clsUtil.str2float(rsCD.Rows[0]["TAMT_TAX"].ToString());

                    lblSummeryCateringDelTotal.Text = cmm.FN_Qty_Display(rsInvinviDue, BASQTY.FOR_PRICE);
                    lblSummeryCateringDelDiscount.Text = cmm.FN_Qty_Display(sdis77, BASQTY.FOR_PRICE);
                    lblSummeryCateringDelWithoutTax.Text = cmm.FN_Qty_Display(sAmt77, BASQTY.FOR_PRICE);
                    lblSummeryCateringDelWithTax.Text = cmm.FN_Qty_Display(saAmt77, BASQTY.FOR_PRICE);

                    // The catering delivery detail labels supply the values for the grid's
                    // catering delivery line.
                    cateringDelTotalAmt.Text = cmm.FN_Qty_Display(rsInvinviDue, BASQTY.FOR_PRICE);
                    cateringDelItemDiscount.Text = cmm.FN_Qty_Display(dDCAMT, BASQTY.FOR_PRICE);
                    cateringDelTotalTax.Text = cmm.FN_Qty_Display(dTotalTax6, BASQTY.FOR_PRICE);
                    cateringDelDiscount.Text = cmm.FN_Qty_Display(sdis77, BASQTY.FOR_PRICE);
                    cateringDelSurcharge.Text = cmm.FN_Qty_Display(ssur77, BASQTY.FOR_PRICE);
                    cateringDeliveryCharge.Text = cmm.FN_Qty_Display(strkp77, BASQTY.FOR_PRICE);
                    cateringDelGratuity.Text = cmm.FN_Qty_Display(strp77, BASQTY.FOR_PRICE);
                    cateringDelTotalWithoutTax.Text = cmm.FN_Qty_Display(sAmt77, BASQTY.FOR_PRICE);
                    cateringDelTotalWithTax.Text = cmm.FN_Qty_Display(saAmt77, BASQTY.FOR_PRICE);


                }


                // The "others" section reads rsInv, the null-code query, and shows rsZinviDue.
                foreach (DataRow rs2 in rsInv.Rows)
                {
                    double dDCAMT = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["ITEM_DC"].ToString());
                    double dBTAX = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TOTAL_TAX"].ToString());
                    double dSTAX = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TOTAL_TAX2"].ToString());
                    double dTTAX = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TOTAL_TAX3"].ToString());

                    // The others tax goes to dTotalTax7, the last accumulator added into the grand
                    // tax.
                    dTotalTax7 = ZENMETOR.Util.clsUtil.clsRound(dBTAX) + ZENMETOR.Util.clsUtil.clsRound(dSTAX) +
                        ZENMETOR.Util.clsUtil.clsRound(dTTAX);
                    double sdis88 = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TOTAL_DCAMT"].ToString());
                    double ssur88 = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TOTAL_SURCHARGE"].ToString());
                    double strp88 = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TOTAL_TIPAMT"].ToString());
                   
                    double sAmt88 = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TAMT_NO_TAX"].ToString());
                    double saAmt88 = ZENMETOR.Util.clsUtil.str2float(rsInv.Rows[0]["TAMT_TAX"].ToString());

                    lblSummeryOthersTotal.Text = cmm.FN_Qty_Display(rsZinviDue, BASQTY.FOR_PRICE);
                    lblSummeryOthersDiscount.Text = cmm.FN_Qty_Display(sdis88, BASQTY.FOR_PRICE);
                    lblSummeryOthersWithoutTax.Text = cmm.FN_Qty_Display(sAmt88, BASQTY.FOR_PRICE);
                    lblSummeryOthersWithTax.Text = cmm.FN_Qty_Display(saAmt88, BASQTY.FOR_PRICE);
                    // The others detail labels are the last set read by the label-based grand
                    // totals.
                    othersTotalAmt.Text = cmm.FN_Qty_Display(rsZinviDue, BASQTY.FOR_PRICE);
                    othersItemDiscount.Text = cmm.FN_Qty_Display(dDCAMT, BASQTY.FOR_PRICE);
                    othersTotalTax.Text = cmm.FN_Qty_Display(dTotalTax7, BASQTY.FOR_PRICE);
                    othersDiscount.Text = cmm.FN_Qty_Display(sdis88, BASQTY.FOR_PRICE);
                    othersSurcharge.Text = cmm.FN_Qty_Display(ssur88, BASQTY.FOR_PRICE);
                    othersGratuity.Text = cmm.FN_Qty_Display(strp88, BASQTY.FOR_PRICE);
                    othersTotalWithoutTax.Text = cmm.FN_Qty_Display(sAmt88, BASQTY.FOR_PRICE);
                    othersTotalWithTax.Text = cmm.FN_Qty_Display(saAmt88, BASQTY.FOR_PRICE);

                }



                // The grand amount sums the eight parsed TOTAL_AMT values directly rather than
                // label text, so an empty section counts as 0. For example, sections at 100, 50
                // and 0 give 150 before formatting.
                string TotTotalAmt = cmm.FN_Qty_Display((rsdinviDue + rsLVinviDue + rsTVinviDue + rsODinviDue + rsCinviDue + rsCDinviDue + rsInvinviDue + rsZinviDue), BASQTY.FOR_PRICE);
                // This sum and the ones after it parse the detailed labels' current text. A
                // section whose table came back empty was not refreshed, so it contributes
                // whatever that label already held: its designer text or a figure from an earlier
                // run.
                string TotItemDiscount = cmm.FN_Qty_Display((clsUtil.str2float(dineInItemDiscount.Text) + clsUtil.str2float(quickServeEatInItemDiscount.Text) + clsUtil.str2float(quickServeTakeOutItemDiscount.Text) + clsUtil.str2float(deliveryItemDiscount.Text) + clsUtil.str2float(driveThruItemDiscount.Text) + clsUtil.str2float(cateringItemDiscount.Text) + clsUtil.str2float(cateringDelItemDiscount.Text) + clsUtil.str2float(othersItemDiscount.Text)), BASQTY.FOR_PRICE);
                string TotDiscount = cmm.FN_Qty_Display((clsUtil.str2float(dineInDiscount.Text) + clsUtil.str2float(quickServeEatInDiscount.Text) + clsUtil.str2float(quickServeTakeOutDiscount.Text) + clsUtil.str2float(deliveryDiscount.Text) + clsUtil.str2float(driveThruDiscount.Text) + clsUtil.str2float(cateringDiscount.Text) + clsUtil.str2float(cateringDelDiscount.Text) + clsUtil.str2float(othersDiscount.Text)), BASQTY.FOR_PRICE);
                string TotSurcharge = cmm.FN_Qty_Display((clsUtil.str2float(dineInSurcharge.Text) + clsUtil.str2float(quickServeEatInSurcharge.Text) + clsUtil.str2float(quickServeTakeOutSurcharge.Text) + clsUtil.str2float(deliverySurcharge.Text) + clsUtil.str2float(driveThruSurcharge.Text) + clsUtil.str2float(cateringSurcharge.Text) + clsUtil.str2float(cateringDelSurcharge.Text) + clsUtil.str2float(othersSurcharge.Text)), BASQTY.FOR_PRICE);
                // Only delivery and catering delivery carry a delivery charge, so just those two
                // labels are added here.
                string TotDelCharge = cmm.FN_Qty_Display((clsUtil.str2float(deliveryDeliveryCharge.Text) + clsUtil.str2float(cateringDeliveryCharge.Text)), BASQTY.FOR_PRICE);
                // Only the dine-in section has a table charge, so the table-charge grand total is
                // just that one label's value, reformatted.
                string TotTableCharge = cmm.FN_Qty_Display((clsUtil.str2float(dineInTableCharge.Text)), BASQTY.FOR_PRICE);
                string TotGratuity = cmm.FN_Qty_Display((clsUtil.str2float(dineInGratuity.Text) + clsUtil.str2float(quickServeEatInGratuity.Text) + clsUtil.str2float(quickServeTakeOutGratuity.Text) + clsUtil.str2float(deliveryGratuity.Text) + clsUtil.str2float(driveThruGratuity.Text) + clsUtil.str2float(cateringGratuity.Text) + clsUtil.str2float(cateringDelGratuity.Text) + clsUtil.str2float(othersGratuity.Text)), BASQTY.FOR_PRICE);
                // The tax grand total adds the eight rounded tax accumulators. Unlike the
                // label-based sums, a section with no rows contributes exactly 0 here.
                totalTax.Text = cmm.FN_Qty_Display((dTotalTax + dTotalTax1 + dTotalTax2 + dTotalTax3 + dTotalTax4 + dTotalTax5 + dTotalTax6 + dTotalTax7), BASQTY.FOR_PRICE);
                // The without-tax and with-tax grand totals are parsed from the eight detailed
                // labels and written to labels. The totals grid line then reads them from there.
                totalWithoutTax.Text = cmm.FN_Qty_Display((clsUtil.str2float(dineInTotalWithoutTax.Text) + clsUtil.str2float(quickServeEatInTotalWithoutTax.Text) + clsUtil.str2float(quickServeTakeOutTotalWithoutTax.Text) + clsUtil.str2float(deliveryTotalWithoutTax.Text) + clsUtil.str2float(driveThruTotalWithoutTax.Text) + clsUtil.str2float(cateringTotalWithoutTax.Text) + clsUtil.str2float(cateringDelTotalWithoutTax.Text) + clsUtil.str2float(othersTotalWithoutTax.Text)), BASQTY.FOR_PRICE);
                totalWithTax.Text = cmm.FN_Qty_Display((clsUtil.str2float(dineInTotalWithTax.Text) + clsUtil.str2float(quickServeEatInTotalWithTax.Text) + clsUtil.str2float(quickServeTakeOutTotalWithTax.Text) + clsUtil.str2float(deliveryTotalWithTax.Text) + clsUtil.str2float(driveThruTotalWithTax.Text) + clsUtil.str2float(cateringTotalWithTax.Text) + clsUtil.str2float(cateringDelTotalWithTax.Text) + clsUtil.str2float(othersTotalWithTax.Text)), BASQTY.FOR_PRICE);

                // Setting the row count to 1 drops every row after the first, so repeated runs
                // replace the section lines instead of adding below them.
                grdProduct.Rows.Count = 1;



                // Every grid line has eleven values in the same order: caption, total, item
                // discount, discount, surcharge, delivery charge, table charge, gratuity, tax,
                // without tax, with tax. The caption comes from clsConfig.getmsg. Dine-in is the
                // only line with a table charge, and it gets a formatted zero for delivery charge.
                grdProduct.AddItem(new object[] {

                                                        clsConfig.getmsg("1134"),
                                                        dineInTotalAmt.Text,
                                                        dineInItemDiscount.Text,
                                                        dineInDiscount.Text,
                                                        dineInSurcharge.Text,
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        dineInTableCharge.Text,
                                                        dineInGratuity.Text,
                                                        dineInTotalTax.Text,
                                                        dineInTotalWithoutTax.Text,
                                                        dineInTotalWithTax.Text
                });
                // For sections without those charges, PME_Common.GetNumberByCurrentPrecision(0)
                // fills the delivery-charge and table-charge slots, so the cells show a formatted
                // zero rather than staying blank.
                grdProduct.AddItem(new object[] {
                                                        clsConfig.getmsg("6844"),
                                                        quickServeEatInTotalAmt.Text,
                                                        quickServeEatInItemDiscount.Text,
                                                        quickServeEatInDiscount.Text,
                                                        quickServeEatInSurcharge.Text,
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        quickServeEatInGratuity.Text,
                                                        quickServeEatInTotalTax.Text,
                                                        quickServeEatInTotalWithoutTax.Text,
                                                        quickServeEatInTotalWithTax.Text
                });
                // The takeout line has the same shape as eat-in, with zeros in both charge slots.
                grdProduct.AddItem(new object[] {
                                                        clsConfig.getmsg("6845"),
                                                        quickServeTakeOutTotalAmt.Text,
                                                        quickServeTakeOutItemDiscount.Text,
                                                        quickServeTakeOutDiscount.Text,
                                                        quickServeTakeOutSurcharge.Text,
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        quickServeTakeOutGratuity.Text,
                                                        quickServeTakeOutTotalTax.Text,
                                                        quickServeTakeOutTotalWithoutTax.Text,
                                                        quickServeTakeOutTotalWithTax.Text

                });
                // The delivery line puts deliveryDeliveryCharge in the delivery-charge slot and a
                // zero in the table-charge slot.
                grdProduct.AddItem(new object[] {
                                                        clsConfig.getmsg("1137"),
                                                        deliveryTotalAmt.Text,
                                                        deliveryItemDiscount.Text,
                                                        deliveryDiscount.Text,
                                                        deliverySurcharge.Text,
                                                        deliveryDeliveryCharge.Text,
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        deliveryGratuity.Text,
                                                        deliveryTotalTax.Text,
                                                        deliveryTotalWithoutTax.Text,
                                                        deliveryTotalWithTax.Text

                });
                // The drive-thru line has no charges, so both charge slots get the formatted zero.
                grdProduct.AddItem(new object[] {
                                                        clsConfig.getmsg("1136"),
                                                        driveThruTotalAmt.Text,
                                                        driveThruItemDiscount.Text,
                                                        driveThruDiscount.Text,
                                                        driveThruSurcharge.Text,
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        driveThruGratuity.Text,
                                                        driveThruTotalTax.Text,
                                                        driveThruTotalWithoutTax.Text,
                                                        driveThruTotalWithTax.Text

                });
                // The catering line has the same zero-charge shape as drive-thru.
                grdProduct.AddItem(new object[] {
                                                        clsConfig.getmsg("6660"),
                                                        cateringTotalAmt.Text,
                                                        cateringItemDiscount.Text,
                                                        cateringDiscount.Text,
                                                        cateringSurcharge.Text,
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        cateringGratuity.Text,
                                                        cateringTotalTax.Text,
                                                        cateringTotalWithoutTax.Text,
                                                        cateringTotalWithTax.Text

                });
                // The catering delivery line puts cateringDeliveryCharge in the delivery-charge
                // slot, which matches the label summed into TotDelCharge.
                grdProduct.AddItem(new object[] {
                                                        clsConfig.getmsg("6661"),
                                                        cateringDelTotalAmt.Text,
                                                        cateringDelItemDiscount.Text,
                                                        cateringDelDiscount.Text,
                                                        cateringDelSurcharge.Text,
                                                        cateringDeliveryCharge.Text,
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        cateringDelGratuity.Text,
                                                        cateringDelTotalTax.Text,
                                                        cateringDelTotalWithoutTax.Text,
                                                        cateringDelTotalWithTax.Text
                });
                // The others line, from the null-code query, again has zeros in both charge slots.
                grdProduct.AddItem(new object[] {
                                                        clsConfig.getmsg("5199"),
                                                        othersTotalAmt.Text,
                                                        othersItemDiscount.Text,
                                                        othersDiscount.Text,
                                                        othersSurcharge.Text,
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        PME_Common.GetNumberByCurrentPrecision(0),
                                                        othersGratuity.Text,
                                                        othersTotalTax.Text,
                                                        othersTotalWithoutTax.Text,
                                                        othersTotalWithTax.Text

                });
                // The totals line mixes values held as strings (amount through gratuity) with
                // values read back from the totalTax, totalWithoutTax and totalWithTax labels. It
                // must be added after those labels are set.
                grdProduct.AddItem(new object[] {
                                                        clsConfig.getmsg("1585"),
                                                        TotTotalAmt,
                                                        TotItemDiscount,
                                                        TotDiscount,
                                                        TotSurcharge,
                                                        TotDelCharge,
                                                        TotTableCharge,
                                                        TotGratuity,
                                                        totalTax.Text,
                                                        totalWithoutTax.Text,
                                                        totalWithTax.Text

                });


                // Summary mode hides grid columns 2 to 7. Both branches set all six columns, so
                // switching the check box between runs always shows or hides the same set rather
                // than leaving a mix.
                if (chkSummery.Checked)
                {
                    grdProduct.Cols[2].Visible = false;
                    grdProduct.Cols[3].Visible = false;
                    grdProduct.Cols[4].Visible = false;
                    grdProduct.Cols[5].Visible = false;
                    grdProduct.Cols[6].Visible = false;
                    grdProduct.Cols[7].Visible =false;
                    
                }

                else
                {

                    // Detailed mode makes the same six columns visible again, undoing any earlier
                    // summary run.
                    grdProduct.Cols[2].Visible = true;
                    grdProduct.Cols[3].Visible = true;
                    grdProduct.Cols[4].Visible = true;
                    grdProduct.Cols[5].Visible = true;
                    grdProduct.Cols[6].Visible = true;
                    grdProduct.Cols[7].Visible = true;
               }





            }
            catch (Exception e)
            {
                // An exception from any query, parse or grid call ends up here. Set_Label runs and
                // the method returns without rethrowing, so labels and grid lines set before the
                // failure stay as they were.
                Set_Label();
                return;
            }
        }
    }
}
