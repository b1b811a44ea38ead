/*
 * Voids a finished sale, keeps e-invoice reporting records for three regional tables, and builds
 * discount summaries for reports. Void reads the sale's header values, payment rows and credit log
 * entry, and checks the refund against the credit still open. It builds one SQL batch: cancel
 * vouchers, recall the sale through RunRecallSaleProc, reverse credit use, log a negative credit
 * entry, post the new header and store the reason. The batch's last SELECT returns the void
 * transaction's date and number, which drive accounting sync, pager cleanup and receipt printing.
 * The e-invoice methods count pending or rejected rows, list rows still to sync, read the last
 * hash or next counter, and write status back after submission.
 */
using System.Data;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;

namespace DorteRel.Repositories
{
    public partial class SalesRepository
    {
        /// <summary>
        /// Throws when the refund exceeds the credit still open or when the batch does not report
        /// success. Kitchen void slips and any cloud voucher call run before the batch does, so
        /// they have already happened if the batch then fails.
        /// </summary>
        public static void Void(string hdate, string hno, string reason, string employeeCode, string cashBox, string posId, bool returnCoupon, string returnCouponReason, bool printKitchen)
        {
            // The config flag chooses the voucher path: the local SALE_VOUCHER update inside the
            // batch, or an immediate CloudRepository call. processedGiftCard is only passed on to
            // receipt printing.
            bool isCloudReceipt = clsConfig.codevals("CF169", 3).ToBool();
            var processedGiftCard = clsConfig.codevals("CF144", 1);

            // Coupon and check link are used only after the void succeeds, for coupon notes and
            // the server notification. The amount is formatted for that notification.
            var coupon = clsDBProcess.DBSelect($"SELECT Coupon FROM SALE_H WHERE HDATE='{hdate}' AND HNO='{hno}'", true);
            var check = clsDBProcess.DBSelect($"SELECT CHECK_LINK FROM SALE_H WHERE HDATE='{hdate}' AND HNO='{hno}'", true);
            var saleAmt = clsUtil.str2float(clsDBProcess.DBSelect($"SELECT TAMT FROM SALE_H WHERE HDATE='{hdate}' AND HNO='{hno}'", true), false);

            DataTable tablePayTypes = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT SAC.PAY_TYPE, SAC.APPTYPE, SAC.IDSTR, BD.NAME + ISNULL(' - ' + FC.NAME, '') AS NAME, SAC.APPNO");
            // APPTYPE 1, 3 and 6 keep the stored amount and every other type is negated. The loop
            // below subtracts AMOUNT from CREDIT.US_AMT, so an APPAMT of 50 lowers US_AMT by 50
            // for type 1 and raises it by 50 for type 2.
            sql.AppendLine(", (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' OR APPTYPE = '6' THEN SAC.APPAMT ELSE SAC.APPAMT * -1 END) AS AMOUNT");
            // FILED20 is returned only when no currency row joined.
            sql.AppendLine(", CASE WHEN FC.BASH_CODE IS NULL THEN BD.FILED20 ELSE NULL END AS FILED20");
            sql.AppendLine("FROM SALE_AC SAC");
            // PAY_TYPE is matched against the base code joined to the detail code as text.
            sql.AppendLine("INNER JOIN BAS_D BD ON BASH_CODE + CONVERT(VARCHAR(5), BASD_CODE) = SAC.PAY_TYPE");
            // The currency join is skipped for CurrencyCode FC100. When it finds nothing, ' - ' +
            // NULL is NULL and ISNULL turns it into '', so NAME is the plain base name.
            sql.AppendLine("LEFT JOIN BAS_D FC on FC.bash_code + CAST(FC.BASD_CODE AS VARCHAR) = SAC.CurrencyCode AND SAC.CurrencyCode != 'FC100'");
            sql.AppendLine($"WHERE HDATE = '{hdate}' AND HNO = '{hno}'");
            clsDBProcess.DBSelect(sql.ToString(), tablePayTypes, true, true);

            // The credit log links a sale by its date and number joined into one key. An empty
            // creditNo means no credit is tied to this sale, and every credit step below is
            // skipped.
            string creditNo = clsDBProcess.DBSelect($"SELECT CREDIT_NO FROM CREDIT_LOG WHERE SALE_ID='{hdate}{hno}'", true);
            double refundAmt = clsUtil.str2float(clsDBProcess.DBSelect($"SELECT AMT FROM CREDIT_LOG WHERE SALE_ID='{hdate}{hno}'", true), false);

            if (!string.IsNullOrWhiteSpace(creditNo))
            {
                DataTable dtCredit = new DataTable();
                // RM_AMT is the credit still open: issued minus used.
                clsDBProcess.DBSelect($"SELECT IS_AMT, DC_AMT, PAY_AMT, IS_AMT-US_AMT AS RM_AMT FROM CREDIT WHERE CREDIT_NO = '{creditNo}'", dtCredit, true, true);
                if (dtCredit != null && dtCredit.Rows.Count > 0)
                {
                    // Example: IS_AMT 100 and US_AMT 70 give RM_AMT 30. A refund of 40 throws
                    // here, before anything in the database has changed.
                    if (refundAmt > clsUtil.str2float(dtCredit.Rows[0]["RM_AMT"], false))
                    {
                        throw new System.Exception("The amount refunding is greater than current amount");
                    }
                }
            }

            if (printKitchen)
            {
                // Kitchen void slips are built and printed before the void batch runs.
                var dic = Initializer.clsOrdCommon.MakeAllVOID_SALE(hdate, hno);
                Initializer.clsOrdCommon.Printout(dic);
                dic.Clear();
            }

            StringBuilder voidSql = new StringBuilder();
            // These batch variables receive the void transaction's date (8 characters) and number
            // (4 characters) from REFUND_LINK further down.
            voidSql.AppendLine("DECLARE @newhdate CHAR(8)");
            voidSql.AppendLine("DECLARE @newhno CHAR(4)");
            voidSql.AppendLine();

            if (!isCloudReceipt)
            {
                voidSql.AppendLine($"UPDATE SALE_VOUCHER SET [State]='{(int) Models.Enum.VoucherStatusEnum.CancelledOnVoid}' WHERE HDATE='{hdate}' AND HNO='{hno}'");
            }
            else
            {
                // The cloud path reads the voucher reference and disables it at once, outside the
                // batch. Any exception leaves Void before the batch is run.
                var referenceNo = clsDBProcess.DBSelect($"SELECT RefNo FROM SALE_VOUCHER WHERE HDATE='{hdate}' AND HNO='{hno}'", true);
                try
                {
                    CloudRepository.DisableVoucher(referenceNo, ((int) Models.Enum.VoucherStatusEnum.CancelledOnVoid).ToString());
                }
                catch (System.Exception ex)
                {
                    throw ex;
                }
            }

            // The recall procedure is placed in the batch ahead of the REFUND_LINK read and the
            // credit steps.
            voidSql.AppendLine(RunRecallSaleProc(hdate, hno, RecallProcessType.Void, "1", employeeCode, posId, cashBox));

            foreach (DataRow dr in tablePayTypes.Rows)
            {
                // Runs once per payment row. Rows whose IDSTR matches no CREDIT_NO update nothing.
                voidSql.AppendLine($"UPDATE CREDIT SET US_AMT=US_AMT-{clsUtil.str2float(dr["AMOUNT"], false)} WHERE CREDIT_NO = '{dr["IDSTR"].ToString()}'");
            }

            // REFUND_LINK is split so that its first 8 characters go to @newhdate and its last 4
            // to @newhno.
            voidSql.AppendLine("SELECT @newhdate=LEFT(REFUND_LINK,8),@newhno=RIGHT(REFUND_LINK,4) FROM SALE_H");
            voidSql.AppendLine($"WHERE HDATE='{hdate}' AND HNO='{hno}'");

            if (!string.IsNullOrWhiteSpace(creditNo))
            {
                // STATE becomes '5' when the logged refund is 0 and '2' otherwise. Issued and paid
                // amounts both drop by the refund.
                voidSql.AppendLine($"UPDATE CREDIT SET STATE = '{(refundAmt == 0 ? "5" : "2")}' , IS_AMT = IS_AMT - {refundAmt}, PAY_AMT = PAY_AMT - {refundAmt} WHERE CREDIT_NO = '{creditNo}'");
                voidSql.AppendLine("DECLARE @creditsno INT");
                // The new log row copies the latest row for this credit, found by its highest SNO.
                voidSql.AppendLine($"SELECT @creditsno = MAX(SNO) FROM CREDIT_LOG WHERE CREDIT_NO = '{creditNo}'");
                voidSql.AppendLine();
                voidSql.AppendLine("INSERT INTO CREDIT_LOG (CREDIT_FIX, CREDIT_NO, SNO, SALE_TYPE, AMT, RAMT, SALE_ID, PRE_STATE, REG_EMPCODE, REG_DATE)");
                // Example: the latest row has SNO 4 and RAMT 100, and the refund is 30. The new
                // row gets SNO 5, AMT -30 and RAMT 70, and its SALE_ID is the void transaction's
                // key.
                voidSql.AppendLine($"SELECT CREDIT_FIX, CREDIT_NO, @creditsno + 1, SALE_TYPE, {refundAmt} * (-1) , RAMT - {refundAmt}, @newhdate + @newhno, '1', REG_EMPCODE, GETDATE()");
                voidSql.AppendLine("FROM CREDIT_LOG");
                voidSql.AppendLine($"WHERE CREDIT_NO = '{creditNo}' and SNO = @creditsno");
                voidSql.AppendLine();
            }

            voidSql.AppendLine("EXEC PROC_SAH_PROCESS @newhdate,@newhno");
            // This SELECT is the result set that fills dtOutParams: column 0 holds the new date
            // and column 1 the new number.
            voidSql.AppendLine("SELECT @newhdate,@newhno ");
            voidSql.AppendLine();
            voidSql.AppendLine("INSERT INTO REASON_H (HDATE_LINK, HTYPE, NOTE)");
            // The reason is stored against the void transaction's key with type 'V'.
            voidSql.AppendLine("VALUES(@newhdate+@newhno, 'V', " + Helper.Util.GetValueOrNULL(reason, true) + ")");
            voidSql.AppendLine();

            DataTable dtOutParams = new DataTable();
            // A return value of 0 counts as success. Any other value goes to the exception at the
            // end.
            if (clsDBProcess.DBSelect(voidSql.ToString(), dtOutParams, true, true) == 0)
            {
                // The notification is skipped when no communication center is set.
                Initializer.CommonucationCenter?.NotifyServer.SendNotify(Common.POPsManagemntNotificationType.CancelledOrder, "1", check, saleAmt.ToString(Helper.Util.GetPriceFormat(true)));
                if (!string.IsNullOrWhiteSpace(coupon))
                {
                    // Coupon notes are written only when the sale had a coupon. ReturnCoupon below
                    // depends only on the returnCoupon flag.
                    CouponRepository.InsertCouponNotes(coupon, check, returnCouponReason, returnCoupon);
                }
                if (returnCoupon)
                {
                    CouponRepository.ReturnCoupon(coupon);
                }

                // STEP 3 : GET OUT PARAM, HDATE + HNO OF VOID TRANSACTION
                var newhdate = dtOutParams.Rows[0][0].ToString();
                // Needs the batch's final SELECT to have produced at least one row.
                var newhno = dtOutParams.Rows[0][1].ToString();
                // Accounting is sent the void transaction's keys, not the original sale's.
                SendInvoiceToAccountingSoftware(newhdate, newhno,
                    Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Void);

                // The builder is reused for a separate statement that runs outside the void batch.
                voidSql.Clear();
                // DELETE PAGER WAITING
                voidSql.AppendLine("DELETE PAGER WHERE LINK_NO = '" + hdate + hno + "'");
                // Pager rows are linked to the original sale's key, so they are deleted by hdate +
                // hno.
                clsDBProcess.DBExec(voidSql.ToString());

                // PRINT RECEIPT
                if (!Helper.Util.IsSDCEnabled())
                {
                    // Without SDC, the voided receipt prints only when the driver check on the R00
                    // port passes. The method returns either way.
                    if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                    {
                        Initializer.clsOrdCommon.Direct_MakeSaleBill(newhdate, newhno, null, PrintTypeEnum.VOIDED, 0, processedGiftCard, new POPs.TABLEINFO(), new PAYINFO(), ReceiptTypeEnum.RECEIPT, posId);
                    }
                    return;
                }
                else
                {
                    // The queued fiscal invoice is matched by the original sale's date and number.
                    // SingleOrDefault throws if more than one queued entry matches, and nothing is
                    // printed when none does.
                    var fiscalInv = Initializer.clsSattleCommon.FisicalInvoiceQueue
                        .SingleOrDefault(x => x.InternalReference.Item1 == hdate && x.InternalReference.Item2 == hno);

                    if (fiscalInv != null)
                    {
                        Initializer.clsSattleCommon.TakeFiscalInvoice(fiscalInv);
                        Initializer.clsOrdCommon.MakeSDCBill(fiscalInv, PrintTypeEnum.VOIDED, clsUtil.getposid(), false);
                    }
                    return;
                }
            }
            else
            {
                throw new System.Exception("An error occurred while voiding the transaction");
            }
        }

        /// <summary>
        /// If KSA then generate XML P IH
        /// </summary>
        /// <param name="hdate"></param>
        /// <param name="hno"></param>
        /// <param name="posID"></param>
        public static void SendOrGenerateEInvoice(string hdate, string hno, string posID)
        {
            // Does nothing unless KSA e-invoicing is enabled and the subscription is Valid. posID
            // is not read.
            if (Helper.Util.IsKSAEInvoiceEnabled())
            {
                if (Initializer.KSAEInvoice.SubscriptionStatus != EInvoice.Models.KSAModels.SubscriptionStatus.Valid)
                {
                    return;
                }
                try
                {
                    Helper.KSAEInvoiceUtils.SaveXMLInvoice(hdate, hno);
                }
                catch (System.Exception ex)
                {
                    // Failures while saving the XML are logged and not rethrown, so the caller
                    // carries on.
                    clsUtil.writeerrlog(ex.ToString(), true);
                }
            }
        }

        /// <summary>
        /// Returns the EXEC text for the caller to put in its batch and does not run it. RTYPE is
        /// the enum's integer value.
        /// </summary>
        private static string RunRecallSaleProc(string hdate, string hno, RecallProcessType processType, string _appType, string employeeCode, string posId, string cashbox)
        {
            string closeTime = clsConfig.codevals("CF110", 2);
            // The config value is read as HHMM and turned into HH:MM, so "0230" becomes "02:30". A
            // value shorter than 4 characters makes Substring throw.
            closeTime = closeTime.Substring(0, 2) + ":" + closeTime.Substring(2, 2);
            var sql = new StringBuilder();
            // STEP 1 && STEP 3 : RUN RECALL PROCEDURE convert sales header to pos hold
            sql.AppendLine($"EXEC PROC_SALE_RECALL @OLDHDATE='{hdate}', @OLDHNO='{hno}', @RTYPE='{(int) processType}', @CASHBOX='{cashbox}', @POSID='{posId}', @REGEMP='{employeeCode}', @CLOSETIME='{closeTime}'");
            sql.AppendLine();
            return sql.ToString();
        }

        /// <summary>
        /// Sums discount amounts per item category for sale lines with LNO 0 and GroupDiscountType
        /// 0. BETWEEN includes both dates.
        /// </summary>
        public static DataTable GetGroupDiscount(string hdate_from, string hdate_to)
        {
            var dtGroup = new DataTable();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT IG.CATEGORY_NAME AS NAME,SUM(DC.DC_AMT) AS DC_AMT FROM SALE_DC DC");
            sql.AppendLine("  INNER JOIN SALE_D D ON DC.HNO = D.HNO AND DC.HDATE = D.HDATE AND LNO = 0 AND DC.SNO = D.SNO");
            sql.AppendLine("  INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE AND LNO = 0");
            sql.AppendLine("  INNER JOIN ITEM_CATEGORY IG ON I.CATEGORY_CODE = IG.CATEGORY_CODE");
            sql.AppendLine($"  WHERE DC.GroupDiscountType = {0} AND D.HDATE BETWEEN '{hdate_from}' AND '{hdate_to}'");
            sql.AppendLine("  GROUP BY IG.CATEGORY_NAME");

            clsDBProcess.DBSelect(sql.ToString(), dtGroup, true, true);
            return dtGroup;
        }

        /// <summary>
        /// Sums discount amounts per account name. A posId of 0 covers every POS; any other value
        /// keeps only that POS's lines.
        /// </summary>
        public static DataTable GetUserDefinedDiscount(int posId, string hdate_from, string hdate_to)
        {
            var dtUserDef = new DataTable();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT A.NAME NAME, SUM(DC.DC_AMT) AS DC_AMT FROM SALE_D D");
            sql.AppendLine("  INNER JOIN SALE_DC DC ON DC.HNO =D.HNO AND DC.HDATE = D.HDATE AND DC.SNO = D.SNO AND LNO = 0");
            sql.AppendLine("  INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE");
            sql.AppendLine("  INNER JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
            if (posId == 0)
            {
                sql.AppendLine(" WHERE D.HDATE BETWEEN '" + hdate_from + "' AND '" + hdate_to + "' ");
            }
            else
            {
                sql.AppendLine($" WHERE D.POS_ID = '{posId}' AND D.HDATE BETWEEN '{hdate_from}' AND '{hdate_to}' ");
            }
            sql.AppendLine("  GROUP BY A.NAME");

            clsDBProcess.DBSelect(sql.ToString(), dtUserDef, true, true);
            return dtUserDef;
        }

        /// <summary>
        /// Gives the same result as the overload above with posId 0.
        /// </summary>
        public static DataTable GetUserDefinedDiscount(string hdate_from, string hdate_to)
        {
            var dtUserDef = new DataTable();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT A.NAME NAME, SUM(DC.DC_AMT) AS DC_AMT FROM SALE_D D");
            sql.AppendLine("  INNER JOIN SALE_DC DC ON DC.HNO =D.HNO AND DC.HDATE = D.HDATE AND DC.SNO = D.SNO AND LNO = 0");
            sql.AppendLine("  INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE");
            sql.AppendLine("  INNER JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
            sql.AppendLine(" WHERE D.HDATE BETWEEN '" + hdate_from + "' AND '" + hdate_to + "' ");
            sql.AppendLine("  GROUP BY A.NAME");

            clsDBProcess.DBSelect(sql.ToString(), dtUserDef, true, true);
            return dtUserDef;
        }

        /// <summary>
        /// Grouping by ReportStatus alone yields at most one row per status, so plain assignment is
        /// enough. A status with no rows stays 0. The NOT_REPORTED count goes in as the submitted
        /// argument.
        /// </summary>
        public static EInvoiceNotReportedDescription GetNotReportedEInvoicesMRA()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(*) AS CNT, ReportStatus FROM SALE_EINVOICE_MRA");
            sql.AppendLine($"WHERE ReportStatus IN ({(int) Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED}, {(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED})");
            sql.AppendLine("GROUP BY ReportStatus");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);

            int cntRejected = 0;
            int cntSubmitted = 0;
            foreach (DataRow dr in dt.Rows)
            {
                var reportStatus = (Models.EInvoice.KSA.ReportingStatusEnum) clsUtil.str2int32(dr["ReportStatus"]);
                if (reportStatus == Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED)
                {
                    cntSubmitted = clsUtil.str2int32(dr["CNT"]);
                }
                else if (reportStatus == Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED)
                {
                    cntRejected = clsUtil.str2int32(dr["CNT"]);
                }
            }
            return new EInvoiceNotReportedDescription(cntRejected, cntSubmitted);
        }

        /// <summary>
        /// Rows are grouped by both status columns, so one report status can appear on several
        /// rows, and the counts are added up. A NOT_REPORTED report status always counts as
        /// submitted. Otherwise the row counts as rejected if either status is REPORTED_REJECTED.
        /// </summary>
        public static EInvoiceNotReportedDescription GetNotReportedEInvoicesEGYPT()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(*) AS CNT, ReportStatus, ValidationStatus FROM SALE_EINVOICE_EGYPT");
            sql.AppendLine($"WHERE ReportStatus IN ({(int) Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED}, {(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED})");
            sql.AppendLine($"AND ValidationStatus IN ({(int) Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED}, {(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED})");
            sql.AppendLine("GROUP BY ReportStatus, ValidationStatus");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);

            int cntRejected = 0;
            int cntSubmitted = 0;
            foreach (DataRow dr in dt.Rows)
            {
                var reportStatus = (Models.EInvoice.KSA.ReportingStatusEnum) clsUtil.str2int32(dr["ReportStatus"]);
                var validationSeatus = (Models.EInvoice.KSA.ReportingStatusEnum) clsUtil.str2int32(dr["ValidationStatus"]);
                // Example rows (report, validation, count): (NOT_REPORTED, NOT_REPORTED, 3),
                // (NOT_REPORTED, REPORTED_REJECTED, 2), (REPORTED_REJECTED, NOT_REPORTED, 1).
                // These give submitted 5 and rejected 1.
                if (reportStatus == Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED)
                {
                    cntSubmitted += clsUtil.str2int32(dr["CNT"]);
                }
                else if (reportStatus == Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED || validationSeatus == Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED)
                {
                    cntRejected += clsUtil.str2int32(dr["CNT"]);
                }
            }
            return new EInvoiceNotReportedDescription(cntRejected, cntSubmitted);
        }

        /// <summary>
        /// Works like the MRA count on the KSA table, but only for rows whose AddedAt is at most 72
        /// hour boundaries back, as DATEDIFF counts them.
        /// </summary>
        public static EInvoiceNotReportedDescription GetNotReportedEInvoices()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(*) AS CNT, ReportStatus FROM SALE_EINVOICE_KSA");
            sql.AppendLine($"WHERE ReportStatus IN ({(int) Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED}, {(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED})");
            sql.AppendLine($"AND DATEDIFF(hour, AddedAt, GETDATE()) <= {72}");
            sql.AppendLine("GROUP BY ReportStatus");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);

            int cntRejected = 0;
            int cntSubmitted = 0;
            foreach (DataRow dr in dt.Rows)
            {
                var reportStatus = (Models.EInvoice.KSA.ReportingStatusEnum) clsUtil.str2int32(dr["ReportStatus"]);
                if (reportStatus == Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED)
                {
                    cntSubmitted = clsUtil.str2int32(dr["CNT"]);
                }
                else if (reportStatus == Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED)
                {
                    cntRejected = clsUtil.str2int32(dr["CNT"]);
                }
            }
            return new EInvoiceNotReportedDescription(cntRejected, cntSubmitted);
        }

        /// <summary>
        /// Lists every KSA row that is neither Reported nor REPORTED_WITH_WARNINGS, rejected ones
        /// included, within the same 72-hour window.
        /// </summary>
        public static DataTable GetHdateHnoForNotSyncedEInvoice()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT HDATE, HNO FROM SALE_EINVOICE_KSA");
            sql.AppendLine($"WHERE ReportStatus NOT IN ({(int) Models.EInvoice.KSA.ReportingStatusEnum.Reported}, {(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_WITH_WARNINGS}) ");
            sql.AppendLine($"AND DATEDIFF(hour, AddedAt, GETDATE()) <= {72}");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Rejected rows are left out here as well. Rows qualify when added within 24 hour
        /// boundaries and more than 2 minute boundaries ago. The signing POS is returned so the
        /// caller knows who signed.
        /// </summary>
        public static DataTable GetHdateHnoForNotSyncedEInvoiceEGYPT()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT HDATE, HNO,POS_ID_SignedBy FROM SALE_EINVOICE_EGYPT");
            sql.AppendLine($"WHERE ReportStatus NOT IN ({(int) Models.EInvoice.KSA.ReportingStatusEnum.Reported}, {(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_WITH_WARNINGS},{(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED}) ");
            sql.AppendLine($"AND DATEDIFF(hour, AddedAt, GETDATE()) <= {24}");
            sql.AppendLine($"AND DATEDIFF(minute, AddedAt, GETDATE()) > {2}");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Has no time window: every MRA row not yet reported, warned or rejected is returned.
        /// </summary>
        public static DataTable GetHdateHnoForNotSyncedEInvoiceMRA()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT HDATE, HNO,POS_ID FROM SALE_EINVOICE_MRA");
            sql.AppendLine($"WHERE ReportStatus NOT IN ({(int) Models.EInvoice.KSA.ReportingStatusEnum.Reported}, {(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_WITH_WARNINGS},{(int) Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED})");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Takes the hash of the most recently changed Reported row. A blank result comes back as
        /// null, not as an empty string.
        /// </summary>
        public static string GetLastEInvoiceHash()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT TOP 1 [Hash] FROM SALE_EINVOICE_KSA");
            sql.AppendLine($"WHERE ReportStatus = {(int) Models.EInvoice.KSA.ReportingStatusEnum.Reported}");
            sql.AppendLine("ORDER BY StatusChangedAt DESC");

            var hash = clsDBProcess.DBSelect(sql.ToString(), true);
            if (!string.IsNullOrWhiteSpace(hash))
            {
                return hash;
            }
            return null;
        }

        /// <summary>
        /// Updates the KSA row keyed by date and number; nothing changes if no such row exists.
        /// ReportingResponse is written only when responseJson is non-null, so a null keeps the
        /// stored response. It is escaped through ToSqlString and written as a Unicode literal.
        /// </summary>
        public static void ChangeEInvoiceReportingStatus( Models.EInvoice.KSA.ReportingStatusEnum reportingStatus,
            string hdate,
            string hno,
            string xmlPath,
            string invoiceHash,
            string uuid,
            string signedByPOSID,
            string responseJson = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE SALE_EINVOICE_KSA");
            sql.AppendLine("SET XMLLocalPath = " + Helper.Util.GetValueOrNULL(xmlPath, true) + ", [Hash] = " + Helper.Util.GetValueOrNULL(invoiceHash, false) + ", UUID = " + Helper.Util.GetValueOrNULL(uuid, false) + ", POS_ID_SignedBy = '" + signedByPOSID + "'");

            if (responseJson != null)
            {
                sql.AppendLine(", ReportingResponse = N'" + responseJson.ToSqlString() + "'");
            }
            sql.AppendLine($", ReportStatus = '{(int) reportingStatus}', StatusChangedAt = GETDATE()");
            sql.AppendLine("WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");

            clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Errors is always overwritten, and a null errors value is stored as an empty string.
        /// Single quotes in errors are doubled. ValidationStatus changes only when a value is
        /// given.
        /// </summary>
        public static void ChangeEInvoiceReportingStatusEgypt(Models.EInvoice.KSA.ReportingStatusEnum reportingStatus,
            string hdate,
            string hno,
            string submissionId,
            string uuid,
            string signedByPOSID,
            string errors=null,
             Models.EInvoice.KSA.ReportingStatusEnum? validationStatus = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE SALE_EINVOICE_EGYPT");
            sql.AppendLine("SET UUID = " + Helper.Util.GetValueOrNULL(uuid, false) + ", POS_ID_SignedBy = '" + signedByPOSID + "'");
            sql.AppendLine($", ReportStatus = '{(int) reportingStatus}', StatusChangedAt = GETDATE(),ePortalSubmissionUUID = '{submissionId}',Errors = '{errors?.Replace("'", "''")}'");
            if (validationStatus.HasValue)
            {
                sql.AppendLine($", ValidationStatus = '{(int) validationStatus.Value}'");
            }

            sql.AppendLine("WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");

            clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Status is 1 only for the exact, case-sensitive text "SUCCESS", and 0 otherwise. Counter
        /// is written unquoted and falls back to 1 when null. The other optional values go through
        /// GetValueOrNULL.
        /// </summary>
        public static void ChangeEInvoiceReportingStatusMRA(Models.EInvoice.KSA.ReportingStatusEnum reportingStatus,
            string hdate,
            string hno,
            string signedByPOSID,
            string status,
            string irn=null,
             string qr=null,
            string errors = null,
            string invoiceTotal = null,
            string counter = null,
            string previousNoteHash = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE SALE_EINVOICE_MRA");
            sql.AppendLine("SET IRN = " + Helper.Util.GetValueOrNULL(irn, false));
            sql.AppendLine(", POS_ID = '" + signedByPOSID + "'");
            sql.AppendLine($", ReportStatus = '{(int) reportingStatus}'");
            sql.AppendLine($", Status = {(status == "SUCCESS"?1:0)}");
            sql.AppendLine($", StatusChangedAt = GETDATE()");
            sql.AppendLine($", QR = {Helper.Util.GetValueOrNULL(qr, false)}");
            sql.AppendLine($", Errors = {Helper.Util.GetValueOrNULL(errors, false)}");
            sql.AppendLine($", invoiceTotal = {Helper.Util.GetValueOrNULL(invoiceTotal, false)}");
            sql.AppendLine($", Counter = {counter ?? "1"}");
            sql.AppendLine($", PreviousNoteHash = {Helper.Util.GetValueOrNULL(previousNoteHash, false)}");


            sql.AppendLine("WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");

            clsDBProcess.DBExec(sql.ToString(), true, false);
        }
        
        /// <summary>
        /// The next counter is the header Counter of the most recently changed Reported KSA
        /// invoice, plus 1.
        /// </summary>
        public static int GetKSAEInvoiceNextCounter()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT TOP 1 H.Counter + 1 FROM SALE_EINVOICE_KSA K");
            sql.AppendLine("INNER JOIN SALE_H H ON H.HDATE = K.HDATE AND H.HNO = K.HNO");
            sql.AppendLine($"WHERE ReportStatus = {(int) Models.EInvoice.KSA.ReportingStatusEnum.Reported}");
            sql.AppendLine("ORDER BY StatusChangedAt DESC");

            return clsUtil.str2int32(clsDBProcess.DBSelect(sql.ToString(), true));
        }

        /// <summary>
        /// Counts this POS's MRA rows whose header date and number, read as one bigint, are at or
        /// below hdate_link, so the invoice's own row is included. With three such rows the result
        /// is 3. COUNT skips NULL Counter values.
        /// </summary>
        public static int GetMRAEInvoiceNextCounter(string hdate_link)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(Counter) FROM (");
            sql.AppendLine("SELECT H.Counter FROM SALE_EINVOICE_MRA M");
            sql.AppendLine("INNER JOIN SALE_H H ON H.HDATE = M.HDATE AND H.HNO = M.HNO");
            sql.AppendLine("WHERE CAST(H.HDATE+H.HNO AS bigint) <= "+hdate_link +" AND H.POS_ID = '"+clsUtil.getposid()+"'");
            sql.AppendLine(") A");


            var count = clsDBProcess.DBSelect(sql.ToString(), true);
            if (!string.IsNullOrWhiteSpace(count))
            {
                return clsUtil.str2int32(count);
            }
            return 1;
        }
        /// <summary>
        /// This is not in use, on submitted Egypt invoices, we don;t have the UUID, for final Invoice we can calculate the UUID
        /// But for others we cannot at this stage, they will be calculated after signing.
        /// </summary>
        /// <param name="hdate"></param>
        /// <param name="hno"></param>
        /// <param name="posid"></param>
        /// <returns></returns>
        public static string GetEgyptUUID(string hdate, string hno,string posid)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT UUID FROM SALE_EINVOICE_EGYPT");
            sql.AppendLine("WHERE POS_ID_SignedBy = '" + posid + "'");
            sql.AppendLine("AND HDATE = '" + hdate + "'");
            sql.AppendLine("AND HNO = '" + hno + "'");

            // The signing POS must match as well as the date and number.
            var row = clsDBProcess.DBSelectOneRow2(sql.ToString(), true);

            return row["UUID"]?.ToString();
        }
    }
}
