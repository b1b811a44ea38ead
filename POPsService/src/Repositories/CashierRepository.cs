/*
 * Handles a POS's cashier drawer operations. It lists drawers that can still be opened, records
 * cash-in and cash-out through the static DorteRel CashierRepository, and finds the open cashier
 * session of a POS. Cash-in and cash-out both pad the per-unit quantity list to 16 entries before
 * passing it on. They then build slip-printing delegates that run inline when the caller wants the
 * image back, or on a background task otherwise. DoCashierOut expects the cashier-in code that
 * IsPOSCashierIn builds by joining HDATE and HNO.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Data;
using System.Threading.Tasks;
using Dapper;
using ZENMETOR.Util;
using DorteRel.Common;
using DorteRel.Repositories;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using Models;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class CashierRepository : BaseRepository
    {
        /// <summary>
        /// Returns codes built as BASH_CODE followed by BASD_CODE, taken from BAS_D rows with
        /// header 'CB'. Code 100, hidden rows and rows with FILED2 set are excluded. The LEFT JOIN
        /// together with C.CASHBOX IS NULL keeps only drawers that have no CASHIER_BANK row with
        /// CLOSE_TYPE '0'. For example, BAS_D row CB/101 yields "CB101", and it is dropped while an
        /// open CASHIER_BANK row has CASHBOX "CB101".
        /// </summary>
        public async Task<List<string>> GetAvailableDrawerAsync() 
        {
            using (SqlConnection connection = clsDBProcess.GetSqlConnection())
            {

                StringBuilder command = new StringBuilder();
                command.AppendLine("SELECT D.BASH_CODE + CAST(D.BASD_CODE AS Varchar) As Code FROM   BAS_D D ");
                command.AppendLine("LEFT JOIN CASHIER_BANK C ON D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) = C.CASHBOX AND CLOSE_TYPE = '0' ");
                command.AppendLine("WHERE  D.BASH_CODE = 'CB' AND BASD_CODE <> '100' AND D.HIDE <> '1'  AND C.CASHBOX IS NULL AND D.FILED2 IS NULL ");
                // The count subquery drops drawers whose FILED1 names a POS with POSTYPE 6, 5 or
                // 9; the interpolations only insert those literal numbers.
                command.AppendLine($"AND (SELECT count(*) FROM POS ");
                command.AppendLine($" WHERE POS_ID = D.FILED1 AND POSTYPE IN ({6}, {5}, {9}))" +
                    $" = 0");
                // A drawer with FILED3 set is offered only to the POS id that clsUtil.getposid()
                // returns, while a drawer with FILED3 unset is offered to every POS.
                command.AppendLine($"AND (FILED3 IS NULL OR FILED3 = {clsUtil.getposid()})");

                // Dapper maps the single Code column to strings, and the using block disposes the
                // connection after the list is built.
                return (await connection.QueryAsync<string>(command.ToString())).ToList();
            }
        }

        /// <summary>
        /// Records the cash-in synchronously and returns an already completed Task, so all the work
        /// happens on the calling thread.
        /// </summary>
        public Task<Tuple<string, Image>> DoCashierIn(List<CashunitAmount> cashunitAmounts, decimal cash, decimal total, string cashBox, string posId, string empCode, bool bringSlipImage = false, int? slipWidth = null)
        {
            // Only the quantities go into the list, in the order of cashunitAmounts; unit codes
            // and totals are not passed to CashierIn.
            ArrayList CashUnitAmounts = new ArrayList();

            foreach (var ca in cashunitAmounts)
            {
                CashUnitAmounts.Add(ca.Qty);
            }

            // Appends zeros until the list holds 16 entries, so 5 units get 11 zeros added; a list
            // longer than 16 is left unchanged.
            while (CashUnitAmounts.Count < 16)
            {
                CashUnitAmounts.Add(0);
            }

            var responseTuple = DorteRel.Repositories.CashierRepository.CashierIn(new CLS_COMMON(), CashUnitAmounts, cash.ToString(), cashBox, (double)total, posId, empCode);
            Bitmap cashierInSlip = null;
            // The slip receives three parallel arrays of unit label, quantity and line total, so
            // index i in each array describes the same unit.
            Func<Bitmap> razorHandler = () => DorteRel.Repositories.CashierRepository.PrintCashierIn(
                    clsConfig.getmsg("5390"),
                    empCode,
                    cashunitAmounts.Select(x => clsConfig.codeval(x.Code)).ToArray(),
                    cashunitAmounts.Select(x => x.Qty.ToString()).ToArray(),
                    cashunitAmounts.Select(x => x.Total.ToString()).ToArray(),
                    total.ToString(),
                    cash.ToString(),
                    clsConfig.getmsg("1584"),
                    posId,
                    bringSlipImage,
                    slipWidth);
            // When bringSlipImage is false, the print runs on the thread pool and nobody observes
            // its result or exceptions, so cashierInSlip stays null.
            if (bringSlipImage)
            {
                cashierInSlip = razorHandler();
            }
            else
            {
                Task.Run(razorHandler);
            }

            // The string is Item1 concatenated with Item2 of CashierIn's result; the image is null
            // unless the slip was printed inline.
            return Task.FromResult(Tuple.Create(responseTuple.Item1 + responseTuple.Item2, (Image)cashierInSlip));
        }

        public Task<Tuple<Image, Image>> DoCashierOut(List<CashunitAmount> cashunitAmounts, string cashierInCode, string posId, string cashBox, decimal cash, decimal total, string empCode, bool bringCashUnitSlipImage, bool bringReportSlipImage, int? slipWidth = null)
        {

            ArrayList CashUnitAmounts = new ArrayList();

            foreach (var ca in cashunitAmounts)
            {
                CashUnitAmounts.Add(ca.Qty);
            }

            while (CashUnitAmounts.Count < 16)
            {
                CashUnitAmounts.Add(0);
            }

            var cash_out_data = new Cash_Out_Data();
            var cashUnitDataTable = new DataTable();


            // Splits the cashier-in code back into HDATE (the first 8 characters) and HNO (the
            // rest). For example, "1234567805" gives "12345678" and "05". A code shorter than 8
            // characters makes Substring throw.
            var hdate = cashierInCode.Substring(0, 8);
            var hno = cashierInCode.Substring(8);
            Image cashOutSlip = null;
            Image reportSlip = null;

            DorteRel.Repositories.CashierRepository.CashierOut(ref cash_out_data, ref cashUnitDataTable, new CLS_COMMON(), hdate, hno, posId, cashBox, CashUnitAmounts, (double)cash, (double)total, false, false, false, empCode, null);
            // PrintCashierOut receives the message code "5393" itself, whereas the cash-unit slip
            // below receives the text looked up through clsConfig.getmsg.
            Func<Bitmap> razorHandler1 = () => DorteRel.Repositories.CashierRepository.PrintCashierOut(
                "5393",
                clsUtil.str2int32(posId),
                hdate,
                hno,
                cashBox,
                getReceiptImage: bringReportSlipImage,
                printPosId: posId,
                slipWidth: slipWidth);

            // This cash-unit slip resolves the employee name from empCode and uses the same
            // parallel label/quantity/total arrays as the cash-in slip.
            Func<Bitmap> razorHandler2 = () => DorteRel.Repositories.CashierRepository.PrintCashierOutCashUnits(
                posId,
                hdate,
                hno,
                cashBox,
                clsConfig.getmsg("5393"),
                clsUtil.getempname(empCode),
                cashunitAmounts.Select(x => clsConfig.codeval(x.Code)).ToArray(),
                cashunitAmounts.Select(x => x.Qty.ToString()).ToArray(),
                cashunitAmounts.Select(x => x.Total.ToString()).ToArray(),
                cash.ToString(),
                clsConfig.getmsg("1584"), isForStaffBank: false, printPosId: posId,
                getReceiptImage: bringCashUnitSlipImage,
                slipWidth: slipWidth);

            // Each flag independently chooses inline or background printing for its own slip. With
            // both flags false, both prints start in the background and the tuple holds two nulls.
            if (bringReportSlipImage)
            {
                reportSlip = razorHandler1();
            }
            else
            {
                Task.Run(razorHandler1);
            }

            if (bringCashUnitSlipImage)
            {
                cashOutSlip = razorHandler2();
            }
            else
            {
                Task.Run(razorHandler2);
            }

            // The tuple order is cash-unit slip first and report slip second, the reverse of the
            // order in which they are produced.
            return Task.FromResult(Tuple.Create(cashOutSlip, reportSlip));
        }

        public Task<bool> DidOneCashierIn()
        {
            // Wraps the synchronous static check in a completed Task.
            return Task.FromResult(DorteRel.Repositories.CashierRepository.DidOneCashieredIn());
        }

        /// <summary>
        /// Looks up the CASHIER_BANK row for posId with CLOSE_TYPE '0' and CASHIER_TYPE 'C' whose
        /// CASHBOX matches a BAS_D code. Returns null when no such row exists. Quotes in posId are
        /// doubled, and a null posId becomes an empty string literal.
        /// </summary>
        public CashierInData IsPOSCashierIn(string posId)
        {
            StringBuilder command = new StringBuilder();
            command.AppendLine("SELECT D.HDATE, D.HNO, D.CASHBOX, D.CASHIERIN, D.EMPLOYEE_CODE, D.POS_ID");
            command.AppendLine("FROM CASHIER_BANK D");
            command.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = D.CASHBOX");
            command.AppendLine("WHERE D.CLOSE_TYPE = '0' AND D.CASHIER_TYPE='C' AND D.POS_ID = '"+ posId?.Replace("'", "''") +"'");
            DataRow isCashierIn = clsDBProcess.DBSelectOneRow2(command.ToString(), true);
            if (isCashierIn != null)
            {
                // CashierInCode joins HDATE and HNO, which DoCashierOut splits at the eighth
                // character. DateTime.Parse throws if CASHIERIN is null in the database, because
                // DBNull.ToString() yields an empty string.
                return new CashierInData
                {
                    CashierInCode = isCashierIn["HDATE"].ToString() + isCashierIn["HNO"].ToString(),
                    CashBox = isCashierIn["CASHBOX"].ToString(),
                    CashierInDateTime = DateTime.Parse(isCashierIn["CASHIERIN"].ToString()),
                    EmployeeCode = isCashierIn["EMPLOYEE_CODE"].ToString(),
                    PosId = isCashierIn["POS_ID"].ToString(),
                };
            }
            return null;
        }
    }
}
