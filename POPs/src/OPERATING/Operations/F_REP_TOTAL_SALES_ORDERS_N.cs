/*
 * A total-sales-by-order-type report form that lays out one block of amount labels per order
 * channel, a summary panel and a product grid. The constructor reads a price format, arranges the
 * panels and hides two buttons this report does not use. The Load handler prepares the date, loads
 * the data and only then attaches the button handlers, so the refresh handlers wired here cannot
 * fire during that first load. The email action copies what is visible in grdProduct into a
 * separate grid and hands that copy to the email dialog, leaving the on-screen grid unchanged.
 */
using ZENMETOR.Util;
using Models;
using POPs.OPERATING.Codes;
using POPs.OPERATING.Reports;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static ZENMETOR.Util.POSLabel;

namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : POPs.ETC.F_BASE
    {
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        /// <summary>
        /// Tax settings are read once, when the form instance is created, so a later change to them
        /// is not seen by an open form.
        /// </summary>
        clsConfig.TAXINFOS m_conf = clsConfig.getTaxinfo();

        /// <summary>
        /// Typed by a class nested in the filter form of the codes module.
        /// </summary>
        private POPs.OPERATING.Codes.F_CODE_FILTER_TOTAL_SALES_ORDERS_RPT.FilterTotalSalesOrders CurrentFilter;

        /// <summary>
        /// Created empty with the form; nothing in this listing adds to it.
        /// </summary>
        private QueryFilterCollection filters = new QueryFilterCollection();
        private POPs.ETC.F_SHOW_TAXES taxForm;
        /// <summary>
        /// Price display format, filled in the constructor by clsConfig.getformat before the form
        /// loads.
        /// </summary>
        private string strformat_price;

        /// <summary>
        /// Designer container for components that need disposal with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private POSLabel label4;
        private POSPanel pnlCenter;
        private Panel pnlDetails;
        /// <summary>
        /// The controls from here down come in per-channel groups. Named labels such as
        /// dineInTotalAmt, dineInDiscount or dineInSurcharge sit beside numbered posLabel and label
        /// fields, whose role cannot be told from this listing.
        /// </summary>
        private POSLabel dineInItemDiscount;
        private POSLabel LBLDCINAME;
        private POSLabel label22;
        private POSLabel label19;
        private POSLabel label7;
        private POSLabel label3;
        private POSLabel dineInSurcharge;
        private POSLabel label5;
        private POSLabel label2;
        private POSLabel label1;
        private POSLabel label6;
        private POSLabel label39;
        private POSLabel label40;
        private POSLabel label41;
        private POSLabel label43;
        private POSLabel dineInTotalWithTax;
        private POSLabel dineInGratuity;
        private POSLabel dineInDiscount;
        private POSLabel dineInTotalAmt;
        private POSLabel label91;
        private POSLabel label94;
        private POSLabel label95;
        private POSLabel label96;
        private POSGrid grdProduct;
        private PBIconButton btnClose;
        private Panel pnlTopLine;
        private POSLabel label17;
        private POSLabel label21;
        private POSLabel posLabel83;
        private POSLabel posLabel84;
        private POSLabel posLabel181;
        /// <summary>
        /// The drive-thru group follows the same name pattern as dine-in: without-tax, gratuity,
        /// item discount, surcharge, with-tax, discount and total amount.
        /// </summary>
        private POSLabel driveThruTotalWithoutTax;
        private POSLabel posLabel183;
        private POSLabel posLabel184;
        private POSLabel driveThruGratuity;
        private POSLabel posLabel186;
        private POSLabel posLabel188;
        private POSLabel driveThruItemDiscount;
        private POSLabel posLabel190;
        private POSLabel posLabel191;
        private POSLabel posLabel192;
        private POSLabel posLabel195;
        private POSLabel driveThruSurcharge;
        private POSLabel posLabel197;
        private POSLabel posLabel198;
        private POSLabel posLabel199;
        private POSLabel posLabel200;
        private POSLabel posLabel201;
        private POSLabel posLabel202;
        private POSLabel posLabel203;
        private POSLabel posLabel205;
        private POSLabel driveThruTotalWithTax;
        private POSLabel driveThruDiscount;
        private POSLabel driveThruTotalAmt;
        private POSLabel posLabel224;
        private POSLabel posLabel225;
        private POSLabel posLabel227;
        private POSLabel posLabel25;
        private POSLabel posLabel26;
        private POSLabel posLabel126;
        /// <summary>
        /// The delivery group also has a deliveryDeliveryCharge label, which the dine-in and
        /// drive-thru groups do not.
        /// </summary>
        private POSLabel deliveryTotalWithoutTax;
        private POSLabel posLabel128;
        private POSLabel posLabel129;
        private POSLabel deliveryGratuity;
        private POSLabel posLabel131;
        private POSLabel posLabel133;
        private POSLabel deliveryItemDiscount;
        private POSLabel posLabel135;
        private POSLabel posLabel136;
        private POSLabel posLabel137;
        private POSLabel deliveryDeliveryCharge;
        private POSLabel posLabel139;
        private POSLabel posLabel140;
        private POSLabel deliverySurcharge;
        private POSLabel posLabel142;
        private POSLabel posLabel143;
        private POSLabel posLabel144;
        private POSLabel posLabel145;
        private POSLabel posLabel146;
        private POSLabel posLabel147;
        private POSLabel posLabel148;
        private POSLabel posLabel150;
        private POSLabel deliveryTotalWithTax;
        private POSLabel deliveryDiscount;
        private POSLabel deliveryTotalAmt;
        private POSLabel posLabel169;
        private POSLabel posLabel170;
        private POSLabel posLabel172;
        private POSLabel posLabel69;
        private POSLabel posLabel70;
        private POSLabel posLabel71;
        /// <summary>
        /// The quick-serve take-out group uses the same field pattern as the other channels.
        /// </summary>
        private POSLabel quickServeTakeOutTotalWithoutTax;
        private POSLabel posLabel73;
        private POSLabel posLabel74;
        private POSLabel quickServeTakeOutGratuity;
        private POSLabel posLabel76;
        private POSLabel posLabel78;
        private POSLabel quickServeTakeOutItemDiscount;
        private POSLabel posLabel80;
        private POSLabel posLabel81;
        private POSLabel posLabel82;
        private POSLabel posLabel85;
        private POSLabel quickServeTakeOutSurcharge;
        private POSLabel posLabel87;
        private POSLabel posLabel88;
        private POSLabel posLabel89;
        private POSLabel posLabel90;
        private POSLabel posLabel91;
        private POSLabel posLabel92;
        private POSLabel posLabel93;
        private POSLabel posLabel95;
        private POSLabel quickServeTakeOutTotalWithTax;
        private POSLabel quickServeTakeOutDiscount;
        private POSLabel quickServeTakeOutTotalAmt;
        private POSLabel posLabel114;
        private POSLabel posLabel115;
        private POSLabel posLabel117;
        private POSLabel posLabel68;
        private POSLabel posLabel12;
        private POSLabel posLabel13;
        /// <summary>
        /// The quick-serve eat-in group uses the same pattern again.
        /// </summary>
        private POSLabel quickServeEatInTotalWithoutTax;
        private POSLabel posLabel15;
        private POSLabel posLabel16;
        private POSLabel quickServeEatInGratuity;
        private POSLabel posLabel18;
        private POSLabel posLabel20;
        private POSLabel quickServeEatInItemDiscount;
        private POSLabel posLabel22;
        private POSLabel posLabel23;
        private POSLabel posLabel24;
        private POSLabel posLabel27;
        private POSLabel quickServeEatInSurcharge;
        private POSLabel posLabel29;
        private POSLabel posLabel30;
        private POSLabel posLabel31;
        private POSLabel posLabel32;
        private POSLabel posLabel33;
        private POSLabel posLabel34;
        private POSLabel posLabel35;
        private POSLabel posLabel37;
        private POSLabel quickServeEatInTotalWithTax;
        private POSLabel quickServeEatInDiscount;
        private POSLabel quickServeEatInTotalAmt;
        private POSLabel posLabel56;
        private POSLabel posLabel57;
        private POSLabel posLabel59;
        /// <summary>
        /// Grand totals across channels: tax, without tax and with tax.
        /// </summary>
        private POSLabel totalTax;
        private POSLabel posLabel11;
        private POSLabel totalWithoutTax;
        private POSLabel posLabel7;
        private POSLabel totalWithTax;
        private POSLabel posLabel9;
        private POSLabel posLabel2;
        private POSLabel posLabel3;
        private POSLabel dineInTotalWithoutTax;
        private POSLabel posLabel5;
        private POSLabel posLabel1;
        /// <summary>
        /// Checked buttons: chkOpenOrders, and chkSummery, which is named to go with pnlSummery
        /// below.
        /// </summary>
        private PBIconCheckedButton chkOpenOrders;
        private POSLabel posLabel10;
        private POSLabel dineInTableCharge;
        private PBIconCheckedButton chkSummery;
        private Panel pnlSummery;
        private POSLabel posLabel49;
        private POSLabel posLabel50;
        private POSLabel posLabel51;
        /// <summary>
        /// Summary-panel labels. Each channel has without-tax, discount, with-tax and total fields
        /// prefixed lblSummery.
        /// </summary>
        private POSLabel lblSummeryDriveThruWithoutTax;
        private POSLabel posLabel53;
        private POSLabel posLabel54;
        private POSLabel lblSummeryDriveThruDiscount;
        private POSLabel posLabel63;
        private POSLabel posLabel86;
        private POSLabel posLabel96;
        private POSLabel posLabel100;
        private POSLabel lblSummeryDriveThruWithTax;
        private POSLabel lblSummeryDriveThruTotal;
        private POSLabel posLabel111;
        private POSLabel posLabel116;
        private POSLabel posLabel118;
        private POSLabel posLabel119;
        private POSLabel posLabel120;
        private POSLabel lblSummeryDeliveryWithoutTax;
        private POSLabel posLabel122;
        private POSLabel posLabel123;
        private POSLabel lblSummeryDeliveryDiscount;
        private POSLabel posLabel132;
        private POSLabel posLabel160;
        private POSLabel posLabel161;
        private POSLabel posLabel164;
        private POSLabel lblSummeryDeliveryWithTax;
        private POSLabel lblSummeryDeliveryTotal;
        private POSLabel posLabel178;
        private POSLabel posLabel180;
        private POSLabel posLabel182;
        private POSLabel posLabel185;
        private POSLabel posLabel187;
        private POSLabel lblSummeryTakeoutWithoutTax;
        private POSLabel posLabel193;
        private POSLabel posLabel194;
        private POSLabel lblSummeryTakeoutDiscount;
        private POSLabel posLabel210;
        private POSLabel posLabel220;
        private POSLabel posLabel221;
        private POSLabel posLabel228;
        private POSLabel lblSummeryTakeoutWithTax;
        private POSLabel lblSummeryTakeoutTotal;
        private POSLabel posLabel238;
        private POSLabel posLabel240;
        private POSLabel posLabel241;
        private POSLabel posLabel242;
        private POSLabel posLabel243;
        private POSLabel lblSummeryEatInWithoutTax;
        private POSLabel posLabel245;
        private POSLabel posLabel246;
        private POSLabel lblSummeryEatInDiscount;
        private POSLabel posLabel251;
        private POSLabel posLabel260;
        private POSLabel posLabel261;
        private POSLabel posLabel264;
        private POSLabel lblSummeryEatInWithTax;
        private POSLabel lblSummeryEatInTotal;
        private POSLabel posLabel274;
        private POSLabel posLabel276;
        private POSLabel posLabel283;
        private POSLabel posLabel284;
        private POSLabel lblSummeryDineInWithoutTax;
        private POSLabel posLabel286;
        private POSLabel posLabel287;
        private POSLabel lblSummeryDineInDiscount;
        private POSLabel posLabel292;
        private POSLabel posLabel302;
        private POSLabel posLabel303;
        private POSLabel posLabel306;
        private POSLabel lblSummeryDineInWithTax;
        private POSLabel lblSummeryDineInTotal;
        private POSLabel posLabel316;
        private POSLabel posLabel318;
        private Panel panel1;
        private POSLabel posLabel28;
        private POSLabel posLabel38;
        /// <summary>
        /// The catering group follows the delivery pattern; its delivery-charge label,
        /// cateringDeliveryCharge, is declared further down.
        /// </summary>
        private POSLabel cateringTotalWithoutTax;
        private POSLabel posLabel41;
        private POSLabel posLabel42;
        private POSLabel cateringGratuity;
        private POSLabel posLabel45;
        private POSLabel posLabel46;
        private POSLabel cateringItemDiscount;
        private POSLabel posLabel48;
        private POSLabel posLabel52;
        private POSLabel posLabel58;
        private POSLabel posLabel60;
        private POSLabel cateringSurcharge;
        private POSLabel posLabel62;
        private POSLabel posLabel64;
        private POSLabel posLabel65;
        private POSLabel posLabel66;
        private POSLabel posLabel67;
        private POSLabel posLabel72;
        private POSLabel posLabel75;
        private POSLabel posLabel79;
        private POSLabel cateringTotalWithTax;
        private POSLabel cateringDiscount;
        private POSLabel cateringTotalAmt;
        private POSLabel posLabel109;
        private POSLabel posLabel110;
        private POSLabel posLabel112;
        private POSLabel posLabel121;
        private POSLabel posLabel226;
        private POSLabel posLabel229;
        /// <summary>
        /// Labels for orders grouped as others.
        /// </summary>
        private POSLabel othersTotalWithoutTax;
        private POSLabel posLabel231;
        private POSLabel posLabel232;
        private POSLabel othersGratuity;
        private POSLabel posLabel234;
        private POSLabel posLabel235;
        private POSLabel othersItemDiscount;
        private POSLabel posLabel237;
        private POSLabel posLabel239;
        private POSLabel posLabel244;
        private POSLabel posLabel247;
        private POSLabel othersSurcharge;
        private POSLabel posLabel249;
        private POSLabel posLabel250;
        private POSLabel posLabel252;
        private POSLabel posLabel253;
        private POSLabel posLabel254;
        private POSLabel posLabel255;
        private POSLabel posLabel256;
        private POSLabel posLabel258;
        private POSLabel othersTotalWithTax;
        private POSLabel othersDiscount;
        private POSLabel othersTotalAmt;
        private POSLabel posLabel271;
        private POSLabel posLabel272;
        private POSLabel posLabel273;
        private POSLabel posLabel275;
        private POSLabel posLabel127;
        private POSLabel posLabel130;
        /// <summary>
        /// The catering-delivery group, kept separate from plain catering.
        /// </summary>
        private POSLabel cateringDelTotalWithoutTax;
        private POSLabel posLabel138;
        private POSLabel posLabel141;
        private POSLabel cateringDelGratuity;
        private POSLabel posLabel152;
        private POSLabel posLabel154;
        private POSLabel cateringDelItemDiscount;
        private POSLabel posLabel156;
        private POSLabel posLabel158;
        private POSLabel posLabel159;
        private POSLabel posLabel162;
        private POSLabel cateringDelSurcharge;
        private POSLabel posLabel165;
        private POSLabel posLabel166;
        private POSLabel posLabel167;
        private POSLabel posLabel171;
        private POSLabel posLabel173;
        private POSLabel posLabel174;
        private POSLabel posLabel175;
        private POSLabel posLabel177;
        private POSLabel cateringDelTotalWithTax;
        private POSLabel cateringDelDiscount;
        private POSLabel cateringDelTotalAmt;
        private POSLabel posLabel215;
        private POSLabel posLabel216;
        private POSLabel posLabel217;
        private POSLabel posLabel218;
        private POSLabel posLabel267;
        private POSLabel posLabel268;
        private POSLabel posLabel269;
        private POSLabel lblSummeryOthersWithoutTax;
        private POSLabel posLabel278;
        private POSLabel posLabel279;
        private POSLabel lblSummeryOthersDiscount;
        private POSLabel posLabel281;
        private POSLabel posLabel282;
        private POSLabel posLabel285;
        private POSLabel posLabel288;
        private POSLabel lblSummeryOthersWithTax;
        private POSLabel lblSummeryOthersTotal;
        private POSLabel posLabel291;
        private POSLabel posLabel293;
        private POSLabel posLabel163;
        private POSLabel posLabel179;
        private POSLabel posLabel196;
        private POSLabel lblSummeryCateringDelWithoutTax;
        private POSLabel posLabel209;
        private POSLabel posLabel211;
        private POSLabel lblSummeryCateringDelDiscount;
        private POSLabel posLabel222;
        private POSLabel posLabel230;
        private POSLabel posLabel233;
        private POSLabel posLabel236;
        private POSLabel lblSummeryCateringDelWithTax;
        private POSLabel lblSummeryCateringDelTotal;
        private POSLabel posLabel263;
        private POSLabel posLabel266;
        private POSLabel posLabel8;
        private POSLabel posLabel39;
        private POSLabel posLabel43;
        private POSLabel lblSummeryCateringWithoutTax;
        private POSLabel posLabel61;
        private POSLabel posLabel97;
        private POSLabel lblSummeryCateringDiscount;
        private POSLabel posLabel104;
        private POSLabel posLabel105;
        private POSLabel posLabel106;
        private POSLabel posLabel107;
        private POSLabel lblSummeryCateringWithTax;
        private POSLabel lblSummeryCateringTotal;
        private POSLabel posLabel151;
        private POSLabel posLabel155;
        private POSLabel cateringDeliveryCharge;
        private POSLabel posLabel101;
        private POSLabel posLabel17;
        /// <summary>
        /// Each channel also has a TotalTax value label paired with a lbl...Tax label.
        /// </summary>
        private POSLabel quickServeTakeOutTotalTax;
        private POSLabel lblTakeoutTax;
        private POSLabel posLabel125;
        private POSLabel othersTotalTax;
        private POSLabel lblOtherTax;
        private POSLabel posLabel103;
        private POSLabel cateringDelTotalTax;
        private POSLabel lblDelCateringTax;
        private POSLabel posLabel6;
        private POSLabel cateringTotalTax;
        private POSLabel lblCateringTax;
        private POSLabel posLabel19;
        private POSLabel driveThruTotalTax;
        private POSLabel lblDriveThruTax;
        private POSLabel posLabel40;
        private POSLabel deliveryTotalTax;
        private POSLabel lblDelTax;
        private POSLabel posLabel4;
        private POSLabel quickServeEatInTotalTax;
        private POSLabel lblEatinTax;
        private POSLabel label42;
        private POSLabel dineInTotalTax;
        private POSLabel lblDineInTax;

        /// <summary>
        /// Builds the form. The controls must exist before the panel and button calls below, so
        /// InitializeComponent runs first.
        /// </summary>
        public F_REP_TOTAL_SALES_ORDERS_N()
        {
            // Starts as an empty string, so it holds this value unless getformat assigns it
            // through the ref parameter.
            strformat_price = "";
            InitializeComponent();

            clsConfig.getformat("101", ref strformat_price);

            // Moves pnlCenter to the back of its parent's z-order, so sibling controls that
            // overlap it draw on top.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, false);

            // This report offers neither saving nor a graphic chart, so both controls are hidden
            // here, once, at construction.
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;

        }
        /// <summary>
        /// Load runs after the constructor, so strformat_price and the panel layout are already
        /// set. Steps run in order: set the date, show details, decorate the name label, load data,
        /// wire handlers, then enable time selection.
        /// </summary>
        private void F_OPER_CASHOUT_N_Load(object sender, EventArgs e)
        {
            InitNowDate();
            pnlDetails.Visible = true;
            // Wraps the existing text in parentheses, so "ABC" becomes "( ABC )". Each run of this
            // handler wraps it again.
            LBLDCINAME.Text = "( " + LBLDCINAME.Text + " )";
            // Data is loaded before BtnEventList runs, so the date-control subscriptions added
            // below are not yet attached during this load.
            Get_SaleData();

            BtnEventList();
            // Set last, after data and handlers are in place.
            CanTimeSelected = true;
        }

        /// <summary>
        /// Attaches the shared toolbar handlers. Each call adds another subscription, so calling it
        /// twice would run every handler twice per click. Here it is only called from the Load
        /// handler.
        /// </summary>
        void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnPrint.MouseClick += btnPrint_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            // The From and To buttons and their labels all route to one refresh handler, so
            // clicking either the date button or its displayed text triggers the same refresh.
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;

            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
        }

        /// <summary>
        /// Builds a standalone POSGrid that mirrors only the visible columns of grdProduct, with
        /// their values and styles, and sends it through the report email dialog. The on-screen
        /// grid is only read, never changed.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            POSGrid pgr = new POSGrid();
            // Removes any default columns, so the copy's column indices line up exactly with the
            // visible source columns added in order below.
            pgr.Cols.Count = 0;

            // Copies the layout of each visible column in source order: name, widths, normal and
            // fixed styles, and caption. Hidden columns are left out entirely.
            foreach (Column col in grdProduct.Cols.OfType<Column>().Where(m => m.Visible == true))
            {
                Column newCol = pgr.Cols.Add();
                newCol.Name = col.Name;
                newCol.Width = col.Width;
                newCol.WidthDisplay = col.WidthDisplay;
                newCol.Style = col.Style;
                newCol.StyleFixed = col.StyleFixed;
                newCol.Caption = col.Caption;
            }
            // Skips row 0 of the source; all later rows are copied as data rows.
            foreach (Row row in grdProduct.Rows.OfType<Row>().Skip(1))
            {
                List<object> o = new List<object>();

                // Values are read by each visible column's source index, so they line up with the
                // copied columns. For example, with source columns 0 to 4 and column 2 hidden,
                // values come from indices 0, 1, 3 and 4 and land in new columns 0 to 3.
                foreach (Column clm in grdProduct.Cols.OfType<Column>().Where(m => m.Visible == true))
                {
                    o.Add(row[clm.Index]);
                }

                // AddItem appends one row built from the value array, in column order.
                pgr.AddItem(o.ToArray());

                // Reads the appended row back at the source row's index. This lines up only while
                // the copy has as many leading rows as the source, e.g. source row 1 maps to copy
                // row 1 when each grid has one row ahead of the data.
                Row newRow = pgr.Rows[row.Index];
                // Row styling and height are carried over, so the email copy keeps the on-screen
                // row formatting.
                newRow.Style = row.Style;
                newRow.StyleFixed = row.StyleFixed;
                newRow.Height = row.Height;
                newRow.HeightDisplay = row.HeightDisplay;
            }
            // The attachment name is message 6918 with "/" replaced by "_" (slashes are not
            // allowed in file names), followed by "_" and a 12-digit year-month-day-hour-minute
            // stamp. The same cleaned message is passed as a title, along with the displayed From
            // and To texts as the range.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6918").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), pgr, clsConfig.getmsg("6918").Replace("/", "_"), lbFrom.Text, lbTo.Text, false);
        }

        private void Set_Label()
        {
        }        
    }
}
