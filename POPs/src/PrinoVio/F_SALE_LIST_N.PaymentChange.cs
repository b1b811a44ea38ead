using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.Interface;
using POP.ETC;
using POPs.ORDER;
using static POPs.Program;
using POPs.Settle;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs;
using PayPlus;

namespace PrinoVio
{
    public partial class F_SALE_LIST_N : POSForm
    {
        private void btnAPPChange_Click(object sender, EventArgs e)
        {
            if (grdRefund.Row < 0)
            {
                return;
            }
            if (!CLS_COMMON.FN_Security(305))
            {
                return;
            }
            PAYINFO pAYINFO = default(PAYINFO);
            string text = ZENMETOR.Util.clsDBProcess.DBSelect("select count (SAC.pay_type) \r\n" +
                "from sale_ac SAC \r\n" +
                "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type\r\n" +
                "where hdate+hno = '" + grdRefund.Rows[grdRefund.Row]["[HDATE]"] + "'\r\n" +
                "and recall_end is null and appamt >=0 and apptype not in ('2','4') \r\n" +
                "and (pay_type = 'PY101' and apptype = '6') ");
            if (text != "0")
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5921")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
                return;
            }
            if (!CLS_COMMON.Cashier_check())
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
                {
                    f_BAS_MESSAGE2.ShowDialog();
                }
                return;
            }
            ArrayList arrayList = new ArrayList();
            ArrayList arrayList2 = new ArrayList();
            if (grdRefund.RowSel > 0)
            {
                if (EndClosed(grdRefund.RowSel))
                {
                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1063"), clsConfig.getmsg("5361"));
                    fmsg.ShowDialog();
                    return;
                }
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5362"), ZENMETOR.Util.MsgBtn.OKCancel);
                if (fmsg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                bool selectEmp = false;
                switch (clsOrdCommon.convprocess(grdRefund.Rows[grdRefund.Row]["BUSI_TYPE"].ToString()))
                {
                    case "DINEIN":
                        if (clsConfig.codevals("CF111", 9) == "1")
                        {
                            selectEmp = true;
                        }
                        break;
                    case "TAKEOUT":
                        if (clsConfig.codevals("CF112", 9) == "1")
                        {
                            selectEmp = true;
                        }
                        break;
                }
                if (selectEmp)
                {
                    using (F_SELECT_EMP f_SELECT_EMP = new F_SELECT_EMP())
                    {
                        f_SELECT_EMP.ShowDialog();
                        if (f_SELECT_EMP.DialogResult != DialogResult.OK)
                        {
                            m_regempcode = clsUtil.getempno();
                            return;
                        }
                        m_regempcode = f_SELECT_EMP.GetSelEmpcode();
                    }
                }
                else
                {
                    m_regempcode = clsUtil.getempno();
                }
                string text2 = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString();
                string value = "";
                string text3 = "";
                string text4 = "";
                double num = 0.0;
                string text5 = "";

                string str = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(0, 8);
                string pp = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString().Substring(8);

                int appCnt =
                    dtRefund.Rows
                    .OfType<System.Data.DataRow>()
                    .Where(m =>
                        m["HHDATE"]?.ToString() == str &&
                        m["HNO"]?.ToString() == pp)
                    .Select(m => clsUtil.str2int32(m["APPCNT"]))
                    .FirstOrDefault();

                if (Convert.ToInt32(grdRefund.Rows[grdRefund.Row]["APPCNT"].ToString()) == 1)
                {
                    ArrayList arrayList3 = new ArrayList();
                    string str2 = "";

                    str2 += $" SELECT sno,pay_type+apptype, CAST(ROUND(appamt / ISNULL(CurrencyConvRate, 1) + ISNULL(CurrencyRoundOff, 0),  {DorteRel.Helper.Util.Round})  AS DECIMAL(18, 5)) as appamt from sale_ac" + Environment.NewLine;
                    str2 = str2 + " WHERE  HDATE + HNO = '" + text2 + "'" + Environment.NewLine;
                    str2 = str2 + " AND    ISNULL(CANCEL_SNO,'0') = '0' " + Environment.NewLine;
                    str2 = str2 + " AND SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC " + Environment.NewLine;
                    str2 = str2 + "					WHERE  HDATE+HNO = '" + text2 + "') ";
                    ZENMETOR.Util.cGlobal.GetDBManager("RECALL").SelectQuery(str2, arrayList3);
                    foreach (string[] item in arrayList3)
                    {
                        value = item[0];
                        text4 = item[1];
                        num = clsUtil.clsRound(item[2]);
                    }
                }
                else
                {
                    StringBuilder selectQuery = new StringBuilder();
                    selectQuery.AppendLine("SELECT Convert(varchar(20),SAC.reg_date)+'|' + BD.name + ISNULL(' - ' + FC.NAME, '') + '|'+Convert(varchar(20),SAC.appamt) as title,");
                    selectQuery.AppendLine("     SAC.sno,SAC.pay_type+SAC.apptype as apptype,");
                    selectQuery.AppendLine("     CAST(ROUND( SAC.appamt / ISNULL(SAC.CurrencyConvRate, 1) + ISNULL(SAC.CurrencyRoundOff, 0), 3) AS DECIMAL(18, 5)) as appamt ");
                    selectQuery.AppendLine("FROM SALE_AC SAC ");
                    selectQuery.AppendLine("LEFT JOIN BAS_D BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type");
                    selectQuery.AppendLine("LEFT JOIN BAS_D FC on FC.bash_code + CAST(FC.BASD_CODE AS VARCHAR) = SAC.CurrencyCode AND SAC.CurrencyCode != 'FC100'");
                    selectQuery.AppendLine("WHERE hdate+hno = '" + text2 + "'");
                    selectQuery.AppendLine("AND ISNULL(CANCEL_SNO,'0') = '0' ");
                    selectQuery.AppendLine("AND SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC ");
                    selectQuery.AppendLine("WHERE HDATE+HNO = '" + text2 + "') ");
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("SELECT COUNT(*)  FROM   SALE_AC SAC");
                    stringBuilder.AppendLine("LEFT JOIN BAS_D BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type");
                    stringBuilder.AppendLine("WHERE hdate+hno = '" + text2 + "' AND   ISNULL(CANCEL_SNO,'0') = '0'");
                    stringBuilder.AppendLine("AND   SNO NOT IN (SELECT CANCEL_SNO FROM SALE_AC WHERE  HDATE+HNO = '" + text2 + "')");
                    string text8 = clsDBProcess.DBSelect(stringBuilder.ToString());
                    if (clsUtil.str2int32(text8) > 0)
                    {
                        using (F_SELMOD_N f_SELMOD_N = new F_SELMOD_N(selectQuery.ToString(), null, new TABLEINFO()))
                        {
                            f_SELMOD_N.StartPosition = FormStartPosition.CenterParent;
                            DialogResult dialogResult = f_SELMOD_N.ShowDialog(this);
                            string[] array2 = (string[])f_SELMOD_N.GetResult();
                            if (array2 == null)
                            {
                                return;
                            }
                            value = array2[1];
                            text4 = array2[2];
                            num = clsUtil.str2float(array2[3]);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                if (text4 == "PY1011")
                {
                    DialogResult dialogResult2 = DialogResult.None;
                    string a = CanVoid();
                    if (a == "0")
                    {
                        bool isCreditIncl = false;
                        dialogResult2 = clsSattleCommon.ProcessVoid(num, text2 + value, false, ref pAYINFO, ref isCreditIncl, F_VOID.showCardFormHandler);
                    }
                    else
                    {
                        using (F_CALC_CARD_N f_CALC_CARD_N = new F_CALC_CARD_N(Tender_Type.CC, F_CALC_CARD_N.TTYPE.RETURN, num, text2 + value, false, "", "", decimal.Zero))
                        {
                            dialogResult2 = f_CALC_CARD_N.ShowDialog();
                            pAYINFO = f_CALC_CARD_N.GetResult();
                        }
                    }
                    if (dialogResult2 != DialogResult.OK)
                    {
                        return;
                    }
                    text3 = "declare @newsno int" + Environment.NewLine +
                            "declare @recno varchar(32) " + Environment.NewLine +
                            "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                            "where hdate+hno = '" + text2 + "'" + Environment.NewLine +
                            "insert into sale_ac " + Environment.NewLine +
                            "(HDATE,HNO,SNO," + Environment.NewLine +
                            "CASHBOX,PAY_GUBUN,PAY_TYPE," + Environment.NewLine +
                            "IDTYPE,APPTYPE,APPNO," + Environment.NewLine +
                            "APPDATE,APPAMT,AMT," + Environment.NewLine +
                            "VAT,TIP_AMT,EXPDATE" + Environment.NewLine +
                            ",INMM,CARDNAME,CARDCOMPANY_CODE," + Environment.NewLine +
                            "COMPANYNO,REG_EMPCODE,REG_DATE," + Environment.NewLine +
                            "TIP_EMP,IDSTR,SETTLE_END,POS_ID, CANCEL_SNO, cardswip, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                            "select HDATE,HNO,@newsno," + Environment.NewLine +
                            "'" + clsConfig.getcashboxcode() + "','1',PAY_TYPE," + Environment.NewLine +
                            "IDTYPE,'2','" + SqlText(pAYINFO.strappno) + "'," + Environment.NewLine +
                            "appdate, APPAMT,AMT," + Environment.NewLine +
                            "VAT,TIP_AMT,EXPDATE," + Environment.NewLine +
                            "INMM,CARDNAME,CARDCOMPANY_CODE," + Environment.NewLine +
                            "COMPANYNO,'" + m_regempcode + "',getdate()," + Environment.NewLine +
                            "TIP_EMP,'" + SqlText(pAYINFO.strcardno) + "',SETTLE_END,'" + clsUtil.getposid() + "', SNO, cardswip, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT from sale_ac " + Environment.NewLine +
                            "where HDATE+HNO = '" + text2 + "' and SNO = '" + value + "'" + Environment.NewLine +
                            "update sale_ac set recall_end ='1' where hdate+hno='" + text2 + "' and sno = '" + value + "'" + Environment.NewLine +
                            "select '" + text2 + "'+convert(varchar(20),@newsno)";

                    text5 = ZENMETOR.Util.cGlobal.GetDBManager("RECALL").SelectQuery(text3);
                }
                else
                {
                    text3 = "declare @newsno int" + Environment.NewLine +
                            "declare @recno varchar(32) " + Environment.NewLine +
                            "select @newsno = isnull(max(sno),0)+1 from sale_ac " + Environment.NewLine +
                            "where hdate+hno = '" + text2 + "'" + Environment.NewLine +
                            "insert into sale_ac " + Environment.NewLine +
                            "(HDATE,HNO,SNO," + Environment.NewLine +
                            "CASHBOX,PAY_GUBUN,PAY_TYPE," + Environment.NewLine +
                            "IDTYPE,APPTYPE,APPNO," + Environment.NewLine +
                            "APPDATE,APPAMT,AMT," + Environment.NewLine +
                            "VAT,TIP_AMT,EXPDATE" + Environment.NewLine +
                            ",INMM,CARDNAME,CARDCOMPANY_CODE," + Environment.NewLine +
                            "COMPANYNO,REG_EMPCODE,REG_DATE," + Environment.NewLine +
                            "TIP_EMP,IDSTR,SETTLE_END,POS_ID, CANCEL_SNO, cardswip, CurrencyCode, CurrencyConvRate, CurrencyRoundOff, PREAUTHAMT)" + Environment.NewLine +
                            "select HDATE,HNO,@newsno," + Environment.NewLine +
                            "'" + clsConfig.getcashboxcode() + "','1',PAY_TYPE," + Environment.NewLine +
                            "IDTYPE,'3',APPNO," + Environment.NewLine +
                            "getdate(),APPAMT*(-1),AMT*(-1)," + Environment.NewLine +
                            "VAT*(-1),TIP_AMT*(-1),EXPDATE," + Environment.NewLine +
                            "INMM,CARDNAME,CARDCOMPANY_CODE," + Environment.NewLine +
                            "COMPANYNO,'" + m_regempcode + "',getdate()," + Environment.NewLine +
                            "TIP_EMP,IDSTR,SETTLE_END,'" + clsUtil.getposid() + "', SNO, cardswip, CurrencyCode, CurrencyConvRate, CurrencyRoundOff * -1, PREAUTHAMT * -1 from sale_ac " + Environment.NewLine +
                            "where HDATE+HNO = '" + text2 + "' and SNO = '" + value + "'";

                    StringBuilder stringBuilder2 = new StringBuilder();
                    stringBuilder2.AppendLine("INSERT INTO [SALE_AC_POINTS] (HDATE, HNO, SNO, ITEM_SNO, POINTS)");
                    stringBuilder2.AppendLine("SELECT HDATE, HNO, @newsno, ITEM_SNO, POINTS * -1 FROM SALE_AC_POINTS");
                    stringBuilder2.AppendLine("WHERE HDATE+HNO = '" + text2 + "'");

                    if (text4 == "PY1003")
                    {
                        string text6 = clsConfig.codevals("CF110", 2);
                        text6 = text6.Substring(0, 2) + ":" + text6.Substring(2, 2);
                        text3 = text3 + "declare @cashgenno char(12)" + Environment.NewLine +
                                "declare @cashhdate char(8)" + Environment.NewLine +
                                "declare @cashhno char(4)" + Environment.NewLine +
                                "declare @cashamt numeric(11,3)" + Environment.NewLine +
                                "select @cashgenno = DBO.F_HDATEHNO('CASH','" + text6 + "')" + Environment.NewLine +
                                "select @cashhdate = left(@cashgenno,8)" + Environment.NewLine +
                                "select @cashhno = right(@cashgenno,4)" + Environment.NewLine +
                                "select @cashamt =  AMT*(-1) from sale_ac where " + Environment.NewLine +
                                "hdate + hno = '" + text2 + "' and sno ='" + value + "'" + Environment.NewLine +
                                "insert into cash(hdate,hno,pos_id," + Environment.NewLine +
                                "cashbox,cash_type,account_code," + Environment.NewLine +
                                "amt,sale_id,sd,reg_empcode,reg_date) values" + Environment.NewLine +
                                "(@cashhdate,@cashhno,'" + clsUtil.getposid() + "'" + Environment.NewLine +
                                ",'" + clsConfig.getcashboxcode() + "','4','1101'," + Environment.NewLine +
                                "@cashamt,'" + text2 + "',0," + Environment.NewLine +
                                "'" + m_regempcode + "',getdate())" + Environment.NewLine;
                    }
                    DataRow[] array;
                    text3 = text3 + "update sale_ac set recall_end ='1' where hdate+hno='" + text2 + "' and sno = '" + value + "'" + Environment.NewLine;
                    array = dsDetail.Tables[1].Select("PAY_TYPE = 'PY103'");

                    switch (vncode.ToString())
                    {
                        case "VN200":
                            foreach (DataRow creditRow in array)
                            {
                                ZENMETOR.Util.clsDBProcess.DBExec(" update credit set us_amt=us_amt-" + creditRow["AMOUNT"].ToString() + " where credit_no = '" + SqlText(creditRow["IDSTR"]) + "' ");
                            }
                            break;
                        case "VN201":
                            if (array.Length != 0)
                            {
                                VoidGiftCard(vncode, array[0]["APPNO"].ToString());
                            }
                            break;

                    }
                    text3 = text3 + "select '" + text2 + "'+convert(varchar(20),@newsno)" + Environment.NewLine;
                    text5 = ZENMETOR.Util.cGlobal.GetDBManager("RECALL").SelectQuery(text3);
                }
                if (text5 != "")
                {
                    ArrayList arrayList4 = new ArrayList();
                    if (text4 == "PY1011")
                    {
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                        {
                            clsOrdCommon.Direct_MakeSaleBill(text5, false, PrintTypeEnum.REPRINT, pAYINFO);
                            clsOrdCommon.Direct_MakeSaleBill(text2.Substring(0, 8), text2.Substring(8, 4), text5.Substring(12), PrintTypeEnum.REPRINT, 0.0, "", new TABLEINFO(), pAYINFO, ReceiptTypeEnum.Normal, clsUtil.getposid());
                        }
                    }
                    else if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                    {
                        clsOrdCommon.Direct_MakeSaleBill(text2.Substring(0, 8), text2.Substring(8, 4), text5.Substring(12), PrintTypeEnum.REPRINT, RemainBalance, vncode, new TABLEINFO(), pAYINFO, ReceiptTypeEnum.Normal, clsUtil.getposid());
                    }
                }
                else
                {
                    clsUtil.writeerrlog("QUERY ERROR");
                    return;
                }

                text3 = "declare @newsno int" + Environment.NewLine +
                        "declare @cashgenno char(12)" + Environment.NewLine +
                        "declare @cashhdate char(8)" + Environment.NewLine +
                        "declare @cashhno char(4)" + Environment.NewLine;
                DialogResult dialogResult3 = DialogResult.None;
                using (F_CALC_MAIN3 c_CALC_MAIN = new F_CALC_MAIN3(num, text2, m_regempcode))
                {
                    dialogResult3 = c_CALC_MAIN.ShowDialog();
                    if (dialogResult3 == DialogResult.OK)
                    {
                        foreach (string item2 in c_CALC_MAIN.GetQuery())
                        {
                            text3 += item2 + Environment.NewLine;
                        }
                        ZENMETOR.Util.cGlobal.GetDBManager("RECALL").ExecuteQuery(text3);
                        StringBuilder stringBuilder3 = new StringBuilder();
                        stringBuilder3.AppendLine("DECLARE @ADDPOINT NUMERIC(9, 2)");
                        stringBuilder3.AppendLine("SELECT @ADDPOINT = DBO.F_CALCPOINT_REFUND('" + text2.Substring(0, 8) + "', '" + text2.Substring(8, 4) + "', '" + clsConfig.codevals("CF130", 8) + "')");
                        stringBuilder3.AppendLine("UPDATE SALE_H SET SALETYPE = 'C', CAN_INSERT_INTEGRATION = 1, ADDPOINT = @ADDPOINT WHERE HDATE = '" + text2.Substring(0, 8) + "' AND HNO = '" + text2.Substring(8, 4) + "'");
                        ZENMETOR.Util.cGlobal.GetDBManager("RECALL").ExecuteQuery(stringBuilder3.ToString());
                        clsOrdCommon.ClearCDPWait();
                        ArrayList billInfo = c_CALC_MAIN.GetBillInfo();
                        clsOrdCommon.Printout(billInfo);

                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                        {
                            clsOrdCommon.Direct_MakeFinalCheck(text2.Substring(0, 8), text2.Substring(8, 4), "", default(PAYINFO), false, PrintTypeEnum.SALE, true, true, 0.0, "",
                                Convert.ToInt32(clsConfig.codevals("CF120", 3))
                                );
                        }

                        DorteRel.Repositories.SalesRepository.SendInvoiceToAccountingSoftware(text2.Substring(0, 8), text2.Substring(8, 4), Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Create);
                    }
                    else
                    {
                        clsOrdCommon.WriteCDPWelcome();
                    }
                    FN_Sale_Load();
                }
            }
        }

        private bool EndClosed(int rowno)
        {
            if (grdRefund.Rows[rowno]["ENDCLOSE"].ToString().Trim() != "1")
            {
                return false;
            }
            return true;
        }

        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            if (!CLS_COMMON.FN_Security(730))
                return;

            if (grdRefund.Row > 0)
            {
                string cuno = grdRefund.Rows[grdRefund.Row]["[HDATE]"].ToString();

                string cu_num = clsDBProcess.DBSelect("select customer_code from sale_h where hdate = '" + cuno.Substring(0, 8) + "' and hno = '" + cuno.Substring(8, 4) + "' and customer_code !='10000000'", true);

                if (DorteRel.Helper.Util.IsSDCEnabled())
                {
                    if (PME_Common.AddFijiInvoiceToQueueBySale(cuno.Substring(0, 8), cuno.Substring(8, 4), PrintIntentEnum.RePrintSale, null))
                    {
                        var fIC = DorteRel.Initializer.clsSattleCommon.FisicalInvoiceQueue.SingleOrDefault(x => x.InternalReference.Item1 + x.InternalReference.Item2 == cuno);

                        if (fIC != null)
                        {
                            DorteRel.Initializer.clsSattleCommon.TakeFiscalInvoice(fIC);
                            clsOrdCommon.MakeSDCBill(fIC, grdRefund.Rows[grdRefund.Row]["SALETYPE"].ToString() == "R" ? PrintTypeEnum.REFUND : PrintTypeEnum.REPRINT, clsUtil.getposid(), true);
                        }
                    }
                }
                else
                {


                    int nPrintCount = clsUtil.str2int32(clsConfig.codevals("CF120", 3));

                    if (nPrintCount == 0)
                        nPrintCount = 1;

                    if (Convert.ToDouble(grdRefund.Rows[grdRefund.Row]["Tip"].ToString()) < 0)
                    {
                        if (grdRefund.Rows[grdRefund.Row]["SALETYPE"].ToString() == "R")
                        {
                            string s = DorteRel.Repositories.SalesRepository.GetCustomerPoints(cu_num);
                            clsOrdCommon.RePrintChecks(cuno.Substring(0, 8), cuno.Substring(8, 4), PrintTypeEnum.REFUND, RemainBalance, vncode, ReceiptTypeEnum.Normal, nPrintCount, s);
                        }
                        else if (grdRefund.Rows[grdRefund.Row]["SALETYPE"].ToString() == "V")
                        {
                            string s = DorteRel.Repositories.SalesRepository.GetCustomerPoints(cu_num);
                            clsOrdCommon.RePrintChecks(cuno.Substring(0, 8), cuno.Substring(8, 4), PrintTypeEnum.REPRINT, RemainBalance, vncode, ReceiptTypeEnum.Normal, nPrintCount, s);
                        }
                    }
                    else
                    {
                        string s = DorteRel.Repositories.SalesRepository.GetCustomerPoints(cu_num);
                        clsOrdCommon.RePrintChecks(cuno.Substring(0, 8), cuno.Substring(8, 4), PrintTypeEnum.SALE, RemainBalance, vncode, ReceiptTypeEnum.Normal, nPrintCount, s);
                    }
                }
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (m_cufocus == 0)
            {
                grdRefund.TopRow -= 7;
            }
            else if (m_cufocus == 1)
            {
                grdReDetail.TopRow -= 6;
            }
            else if (m_cufocus == 2)
            {
                grdPayment.TopRow -= 6;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (m_cufocus == 0)
            {
                grdRefund.TopRow += 7;
            }
            else if (m_cufocus == 1)
            {
                grdReDetail.TopRow += 6;
            }
            else if (m_cufocus == 2)
            {
                grdPayment.TopRow += 6;
            }
        }

        private void grdPayment_Click(object sender, EventArgs e)
        {
            m_cufocus = 2;
        }
    }
}
