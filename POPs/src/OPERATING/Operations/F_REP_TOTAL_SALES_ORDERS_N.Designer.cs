using System;
using System.Windows.Forms;
using POPs.ETC;
using POPs.OPERATING.Codes;
using POPs.OPERATING.Operations;
using Models;
using Models.Enum;
namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : F_BASE
    {
        private void posLabel271_Click(object sender, EventArgs e)
        {

        }

        private void posLabel272_Click(object sender, EventArgs e)
        {

        }

        private void posLabel273_Click(object sender, EventArgs e)
        {

        }

        private void posLabel275_Click(object sender, EventArgs e)
        {

        }

        private void posLabel127_Click(object sender, EventArgs e)
        {

        }

        private void posLabel130_Click(object sender, EventArgs e)
        {

        }

        private void cateringDelTotalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel138_Click(object sender, EventArgs e)
        {

        }

        private void posLabel141_Click(object sender, EventArgs e)
        {

        }

        private void cateringDelGratuity_Click(object sender, EventArgs e)
        {

        }

        private void posLabel152_Click(object sender, EventArgs e)
        {

        }

        private void posLabel154_Click(object sender, EventArgs e)
        {

        }

        private void cateringDelItemDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel156_Click(object sender, EventArgs e)
        {

        }

        private void posLabel158_Click(object sender, EventArgs e)
        {

        }

        private void posLabel159_Click(object sender, EventArgs e)
        {

        }

        private void posLabel162_Click(object sender, EventArgs e)
        {

        }

        private void cateringDelSurcharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel165_Click(object sender, EventArgs e)
        {

        }

        private void posLabel166_Click(object sender, EventArgs e)
        {

        }

        private void posLabel167_Click(object sender, EventArgs e)
        {

        }

        private void posLabel171_Click(object sender, EventArgs e)
        {

        }

        private void posLabel173_Click(object sender, EventArgs e)
        {

        }

        private void posLabel174_Click(object sender, EventArgs e)
        {

        }

        private void posLabel175_Click(object sender, EventArgs e)
        {

        }

        private void posLabel177_Click(object sender, EventArgs e)
        {

        }

        private void cateringDelTotalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void cateringDelDiscount_Click(object sender, EventArgs e)
        {

        }

        private void cateringDelTotalAmt_Click(object sender, EventArgs e)
        {

        }

        private void posLabel215_Click(object sender, EventArgs e)
        {

        }

        private void posLabel216_Click(object sender, EventArgs e)
        {

        }

        private void posLabel217_Click(object sender, EventArgs e)
        {

        }

        private void posLabel218_Click(object sender, EventArgs e)
        {

        }

        private void posLabel28_Click(object sender, EventArgs e)
        {

        }

        private void posLabel38_Click(object sender, EventArgs e)
        {

        }

        private void cateringTotalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel41_Click(object sender, EventArgs e)
        {

        }

        private void posLabel42_Click(object sender, EventArgs e)
        {

        }

        private void cateringGratuity_Click(object sender, EventArgs e)
        {

        }

        private void posLabel45_Click(object sender, EventArgs e)
        {

        }

        private void posLabel46_Click(object sender, EventArgs e)
        {

        }

        private void cateringItemDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel48_Click(object sender, EventArgs e)
        {

        }

        private void posLabel52_Click(object sender, EventArgs e)
        {

        }

        private void posLabel58_Click(object sender, EventArgs e)
        {

        }

        private void posLabel60_Click(object sender, EventArgs e)
        {

        }

        private void cateringSurcharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel62_Click(object sender, EventArgs e)
        {

        }

        private void posLabel64_Click(object sender, EventArgs e)
        {

        }

        private void posLabel65_Click(object sender, EventArgs e)
        {

        }

        private void posLabel66_Click(object sender, EventArgs e)
        {

        }

        private void posLabel67_Click(object sender, EventArgs e)
        {

        }

        private void posLabel72_Click(object sender, EventArgs e)
        {

        }

        private void posLabel75_Click(object sender, EventArgs e)
        {

        }

        private void posLabel79_Click(object sender, EventArgs e)
        {

        }

        private void posLabel73_Click(object sender, EventArgs e)
        {

        }

        private void cateringDiscount_Click(object sender, EventArgs e)
        {

        }

        private void cateringTotalAmt_Click(object sender, EventArgs e)
        {

        }

        private void posLabel109_Click(object sender, EventArgs e)
        {

        }

        private void posLabel110_Click(object sender, EventArgs e)
        {

        }

        private void posLabel112_Click(object sender, EventArgs e)
        {

        }

        private void posLabel121_Click(object sender, EventArgs e)
        {

        }

        private void dineInTableCharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel10_Click(object sender, EventArgs e)
        {

        }

        private void posLabel83_Click(object sender, EventArgs e)
        {

        }

        private void posLabel84_Click(object sender, EventArgs e)
        {

        }

        private void posLabel181_Click(object sender, EventArgs e)
        {

        }

        private void driveThruTotalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel183_Click(object sender, EventArgs e)
        {

        }

        private void posLabel184_Click(object sender, EventArgs e)
        {

        }

        private void driveThruGratuity_Click(object sender, EventArgs e)
        {

        }

        private void posLabel186_Click(object sender, EventArgs e)
        {

        }

        private void posLabel188_Click(object sender, EventArgs e)
        {

        }

        private void driveThruItemDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel190_Click(object sender, EventArgs e)
        {

        }

        private void posLabel191_Click(object sender, EventArgs e)
        {

        }

        private void posLabel192_Click(object sender, EventArgs e)
        {

        }

        private void posLabel195_Click(object sender, EventArgs e)
        {

        }

        private void driveThruSurcharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel197_Click(object sender, EventArgs e)
        {

        }

        private void posLabel198_Click(object sender, EventArgs e)
        {

        }

        private void posLabel199_Click(object sender, EventArgs e)
        {

        }

        private void posLabel200_Click(object sender, EventArgs e)
        {

        }

        private void posLabel201_Click(object sender, EventArgs e)
        {

        }

        private void posLabel202_Click(object sender, EventArgs e)
        {

        }

        private void posLabel203_Click(object sender, EventArgs e)
        {

        }

        private void posLabel205_Click(object sender, EventArgs e)
        {

        }

        private void driveThruTotalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void driveThruDiscount_Click(object sender, EventArgs e)
        {

        }

        private void driveThruTotalAmt_Click(object sender, EventArgs e)
        {

        }

        private void posLabel224_Click(object sender, EventArgs e)
        {

        }

        private void posLabel225_Click(object sender, EventArgs e)
        {

        }

        private void posLabel227_Click(object sender, EventArgs e)
        {

        }

        private void posLabel25_Click(object sender, EventArgs e)
        {

        }

        private void posLabel26_Click(object sender, EventArgs e)
        {

        }

        private void posLabel126_Click(object sender, EventArgs e)
        {

        }

        private void deliveryTotalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel128_Click(object sender, EventArgs e)
        {

        }

        private void posLabel129_Click(object sender, EventArgs e)
        {

        }

        private void deliveryGratuity_Click(object sender, EventArgs e)
        {

        }

        private void posLabel131_Click(object sender, EventArgs e)
        {

        }

        private void posLabel133_Click(object sender, EventArgs e)
        {

        }

        private void deliveryItemDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel135_Click(object sender, EventArgs e)
        {

        }

        private void posLabel136_Click(object sender, EventArgs e)
        {

        }

        private void posLabel137_Click(object sender, EventArgs e)
        {

        }

        private void deliveryDeliveryCharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel139_Click(object sender, EventArgs e)
        {

        }

        private void posLabel140_Click(object sender, EventArgs e)
        {

        }

        private void deliverySurcharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel142_Click(object sender, EventArgs e)
        {

        }

        private void posLabel143_Click(object sender, EventArgs e)
        {

        }

        private void posLabel144_Click(object sender, EventArgs e)
        {

        }

        private void posLabel145_Click(object sender, EventArgs e)
        {

        }

        private void posLabel146_Click(object sender, EventArgs e)
        {

        }

        private void posLabel147_Click(object sender, EventArgs e)
        {

        }

        private void posLabel148_Click(object sender, EventArgs e)
        {

        }

        private void posLabel150_Click(object sender, EventArgs e)
        {

        }

        private void deliveryTotalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void deliveryDiscount_Click(object sender, EventArgs e)
        {

        }

        private void deliveryTotalAmt_Click(object sender, EventArgs e)
        {

        }

        private void posLabel169_Click(object sender, EventArgs e)
        {

        }

        private void posLabel170_Click(object sender, EventArgs e)
        {

        }

        private void posLabel172_Click(object sender, EventArgs e)
        {

        }

        private void posLabel69_Click(object sender, EventArgs e)
        {

        }

        private void posLabel70_Click(object sender, EventArgs e)
        {

        }

        private void posLabel71_Click(object sender, EventArgs e)
        {

        }

        private void quickServeTakeOutTotalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void posLabel74_Click(object sender, EventArgs e)
        {

        }

        private void quickServeTakeOutGratuity_Click(object sender, EventArgs e)
        {

        }

        private void posLabel76_Click(object sender, EventArgs e)
        {

        }

        private void posLabel78_Click(object sender, EventArgs e)
        {

        }

        private void quickServeTakeOutItemDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel80_Click(object sender, EventArgs e)
        {

        }

        private void posLabel81_Click(object sender, EventArgs e)
        {

        }

        private void posLabel82_Click(object sender, EventArgs e)
        {

        }

        private void posLabel85_Click(object sender, EventArgs e)
        {

        }

        private void quickServeTakeOutSurcharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel87_Click(object sender, EventArgs e)
        {

        }

        private void posLabel88_Click(object sender, EventArgs e)
        {

        }

        private void posLabel89_Click(object sender, EventArgs e)
        {

        }

        private void posLabel90_Click(object sender, EventArgs e)
        {

        }

        private void posLabel91_Click(object sender, EventArgs e)
        {

        }

        private void posLabel92_Click(object sender, EventArgs e)
        {

        }

        private void posLabel93_Click(object sender, EventArgs e)
        {

        }

        private void posLabel95_Click(object sender, EventArgs e)
        {

        }

        private void quickServeTakeOutTotalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void quickServeTakeOutDiscount_Click(object sender, EventArgs e)
        {

        }

        private void quickServeTakeOutTotalAmt_Click(object sender, EventArgs e)
        {

        }

        private void posLabel114_Click(object sender, EventArgs e)
        {

        }

        private void posLabel115_Click(object sender, EventArgs e)
        {

        }

        private void posLabel117_Click(object sender, EventArgs e)
        {

        }

        private void posLabel68_Click(object sender, EventArgs e)
        {

        }

        private void posLabel12_Click(object sender, EventArgs e)
        {

        }

        private void posLabel13_Click(object sender, EventArgs e)
        {

        }

        private void quickServeEatInTotalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel15_Click(object sender, EventArgs e)
        {

        }

        private void posLabel16_Click(object sender, EventArgs e)
        {

        }

        private void quickServeEatInGratuity_Click(object sender, EventArgs e)
        {

        }

        private void posLabel18_Click(object sender, EventArgs e)
        {

        }

        private void posLabel20_Click(object sender, EventArgs e)
        {

        }

        private void quickServeEatInItemDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel22_Click(object sender, EventArgs e)
        {

        }

        private void posLabel23_Click(object sender, EventArgs e)
        {

        }

        private void posLabel24_Click(object sender, EventArgs e)
        {

        }

        private void posLabel27_Click(object sender, EventArgs e)
        {

        }

        private void quickServeEatInSurcharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel29_Click(object sender, EventArgs e)
        {

        }

        private void posLabel30_Click(object sender, EventArgs e)
        {

        }

        private void posLabel31_Click(object sender, EventArgs e)
        {

        }

        private void posLabel32_Click(object sender, EventArgs e)
        {

        }

        private void posLabel33_Click(object sender, EventArgs e)
        {

        }

        private void posLabel34_Click(object sender, EventArgs e)
        {

        }

        private void posLabel35_Click(object sender, EventArgs e)
        {

        }

        private void posLabel37_Click(object sender, EventArgs e)
        {

        }

        private void quickServeEatInTotalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void quickServeEatInDiscount_Click(object sender, EventArgs e)
        {

        }

        private void quickServeEatInTotalAmt_Click(object sender, EventArgs e)
        {

        }

        private void posLabel56_Click(object sender, EventArgs e)
        {

        }

        private void posLabel57_Click(object sender, EventArgs e)
        {

        }

        private void posLabel59_Click(object sender, EventArgs e)
        {

        }

        private void totalTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel11_Click(object sender, EventArgs e)
        {

        }

        private void totalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel7_Click(object sender, EventArgs e)
        {

        }

        private void totalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel9_Click(object sender, EventArgs e)
        {

        }

        private void posLabel2_Click(object sender, EventArgs e)
        {

        }

        private void posLabel3_Click(object sender, EventArgs e)
        {

        }

        private void dineInTotalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel5_Click(object sender, EventArgs e)
        {

        }

        private void posLabel1_Click(object sender, EventArgs e)
        {

        }

        private void dineInGratuity_Click(object sender, EventArgs e)
        {

        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void label91_Click(object sender, EventArgs e)
        {

        }

        private void dineInItemDiscount_Click(object sender, EventArgs e)
        {

        }

        private void LBLDCINAME_Click(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void dineInSurcharge_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void label39_Click(object sender, EventArgs e)
        {

        }

        private void label40_Click(object sender, EventArgs e)
        {

        }

        private void label41_Click(object sender, EventArgs e)
        {

        }

        private void label43_Click(object sender, EventArgs e)
        {

        }

        private void dineInTotalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void dineInDiscount_Click(object sender, EventArgs e)
        {

        }

        private void dineInTotalAmt_Click(object sender, EventArgs e)
        {

        }

        private void label94_Click(object sender, EventArgs e)
        {

        }

        private void label95_Click(object sender, EventArgs e)
        {

        }

        private void label96_Click(object sender, EventArgs e)
        {

        }

        private void pnlSummery_Paint(object sender, PaintEventArgs e)
        {

        }

        private void posLabel267_Click(object sender, EventArgs e)
        {

        }

        private void posLabel268_Click(object sender, EventArgs e)
        {

        }

        private void posLabel269_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryOthersWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel278_Click(object sender, EventArgs e)
        {

        }

        private void posLabel279_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryOthersDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel281_Click(object sender, EventArgs e)
        {

        }

        private void posLabel282_Click(object sender, EventArgs e)
        {

        }

        private void posLabel285_Click(object sender, EventArgs e)
        {

        }

        private void posLabel288_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryOthersWithTax_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryOthersTotal_Click(object sender, EventArgs e)
        {

        }

        private void posLabel291_Click(object sender, EventArgs e)
        {

        }

        private void posLabel293_Click(object sender, EventArgs e)
        {

        }

        private void posLabel163_Click(object sender, EventArgs e)
        {

        }

        private void posLabel179_Click(object sender, EventArgs e)
        {

        }

        private void posLabel196_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryCateringDelWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel209_Click(object sender, EventArgs e)
        {

        }

        private void posLabel211_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryCateringDelDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel222_Click(object sender, EventArgs e)
        {

        }

        private void posLabel230_Click(object sender, EventArgs e)
        {

        }

        private void posLabel233_Click(object sender, EventArgs e)
        {

        }

        private void posLabel236_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryCateringDelWithTax_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryCateringDelTotal_Click(object sender, EventArgs e)
        {

        }

        private void posLabel263_Click(object sender, EventArgs e)
        {

        }

        private void posLabel266_Click(object sender, EventArgs e)
        {

        }

        private void posLabel8_Click(object sender, EventArgs e)
        {

        }

        private void posLabel39_Click(object sender, EventArgs e)
        {

        }

        private void posLabel43_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryCateringWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel61_Click(object sender, EventArgs e)
        {

        }

        private void posLabel97_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryCateringDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel104_Click(object sender, EventArgs e)
        {

        }

        private void posLabel105_Click(object sender, EventArgs e)
        {

        }

        private void posLabel106_Click(object sender, EventArgs e)
        {

        }

        private void posLabel107_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryCateringWithTax_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryCateringTotal_Click(object sender, EventArgs e)
        {

        }

        private void posLabel151_Click(object sender, EventArgs e)
        {

        }

        private void posLabel155_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void posLabel49_Click(object sender, EventArgs e)
        {

        }

        private void posLabel50_Click(object sender, EventArgs e)
        {

        }

        private void posLabel51_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDriveThruWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel53_Click(object sender, EventArgs e)
        {

        }

        private void posLabel54_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDriveThruDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel63_Click(object sender, EventArgs e)
        {

        }

        private void posLabel86_Click(object sender, EventArgs e)
        {

        }

        private void posLabel96_Click(object sender, EventArgs e)
        {

        }

        private void posLabel100_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDriveThruWithTax_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDriveThruTotal_Click(object sender, EventArgs e)
        {

        }

        private void posLabel111_Click(object sender, EventArgs e)
        {

        }

        private void posLabel116_Click(object sender, EventArgs e)
        {

        }

        private void posLabel118_Click(object sender, EventArgs e)
        {

        }

        private void posLabel119_Click(object sender, EventArgs e)
        {

        }

        private void posLabel120_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDeliveryWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel122_Click(object sender, EventArgs e)
        {

        }

        private void posLabel123_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDeliveryDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel132_Click(object sender, EventArgs e)
        {

        }

        private void posLabel160_Click(object sender, EventArgs e)
        {

        }

        private void posLabel161_Click(object sender, EventArgs e)
        {

        }

        private void posLabel164_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDeliveryWithTax_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDeliveryTotal_Click(object sender, EventArgs e)
        {

        }

        private void posLabel178_Click(object sender, EventArgs e)
        {

        }

        private void posLabel180_Click(object sender, EventArgs e)
        {

        }

        private void posLabel182_Click(object sender, EventArgs e)
        {

        }

        private void posLabel185_Click(object sender, EventArgs e)
        {

        }

        private void posLabel187_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryTakeoutWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel193_Click(object sender, EventArgs e)
        {

        }

        private void posLabel194_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryTakeoutDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel210_Click(object sender, EventArgs e)
        {

        }

        private void posLabel220_Click(object sender, EventArgs e)
        {

        }

        private void posLabel221_Click(object sender, EventArgs e)
        {

        }

        private void posLabel228_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryTakeoutWithTax_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryTakeoutTotal_Click(object sender, EventArgs e)
        {

        }

        private void posLabel238_Click(object sender, EventArgs e)
        {

        }

        private void posLabel240_Click(object sender, EventArgs e)
        {

        }

        private void posLabel241_Click(object sender, EventArgs e)
        {

        }

        private void posLabel242_Click(object sender, EventArgs e)
        {

        }

        private void posLabel243_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryEatInWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel245_Click(object sender, EventArgs e)
        {

        }

        private void posLabel246_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryEatInDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel251_Click(object sender, EventArgs e)
        {

        }

        private void posLabel260_Click(object sender, EventArgs e)
        {

        }

        private void posLabel261_Click(object sender, EventArgs e)
        {

        }

        private void posLabel264_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryEatInWithTax_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryEatInTotal_Click(object sender, EventArgs e)
        {

        }

        private void posLabel274_Click(object sender, EventArgs e)
        {

        }

        private void posLabel276_Click(object sender, EventArgs e)
        {

        }

        private void posLabel283_Click(object sender, EventArgs e)
        {

        }

        private void posLabel284_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDineInWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel286_Click(object sender, EventArgs e)
        {

        }

        private void posLabel287_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDineInDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel292_Click(object sender, EventArgs e)
        {

        }

        private void posLabel302_Click(object sender, EventArgs e)
        {

        }

        private void posLabel303_Click(object sender, EventArgs e)
        {

        }

        private void posLabel306_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDineInWithTax_Click(object sender, EventArgs e)
        {

        }

        private void lblSummeryDineInTotal_Click(object sender, EventArgs e)
        {

        }

        private void posLabel316_Click(object sender, EventArgs e)
        {

        }

        private void posLabel318_Click(object sender, EventArgs e)
        {

        }

        private void pnlTopLine_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void btnFilter_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (var filter = new F_CODE_FILTER_TOTAL_SALES_ORDERS_RPT(CurrentFilter))
            {
                filter.ShowDialog();
                if (filter.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;
                    CurrentFilter = filter.Filter;
                }
                else
                {
                    CurrentFilter = null;
                    btnFilter.Checked = true;
                }
            }
            filters.RemoveAll(m => m.GetType() == typeof(MachineQueryFilter));
            if (CurrentFilter?.PosIdFilter!=null)
            {
                filters.AddFilter(CurrentFilter?.PosIdFilter);
            }
            Get_SaleData();

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
