/*
 * Begin purges old rows with one DELETE per table: rows older than three days from the
 * order-ready, KDS header and NT103 notice tables, and kitchen print log rows older than fourteen
 * days.
 */
using ZENMETOR.Util;


namespace POPs.UTIL
{
    class RecycleTables
    {
        public static void Begin()
        {
            ORDER_READY();
            ORDER_KDS_H();
            ORDER_MAPPING();
            NOTICE();
            KITCHEN_PRINT_LOG();
        }

        private static void ORDER_READY()
        {
            clsDBProcess.DBExec("DELETE FROM ORDER_READY WHERE RegDate < DATEADD(DAY, -3, GETDATE())  ");
        }

        private static void ORDER_KDS_H()
        {
            clsDBProcess.DBExec("DELETE FROM ORDER_KDS_H WHERE KDS_TIMEPLACED < DATEADD(DAY, -3, GETDATE())  ");
        }

        private static void ORDER_MAPPING()
        {
        }

        private static void NOTICE()
        {
            clsDBProcess.DBExec(@"DELETE FROM NOTICE WHERE NOTICE_TYPE = 'NT103' AND END_DATE < DATEADD(DAY, -3, GETDATE()) ");
        }

        private static void KITCHEN_PRINT_LOG()
        {
            // Style 112 turns the cutoff into yyyymmdd text, so SALEDATE is compared in that
            // string form.
            clsDBProcess.DBExec(@"DELETE FROM ORDER_KITCHEN_PRINT WHERE SALEDATE < CONVERT(varchar, DATEADD(DAY, -14, GETDATE()), 112) ");

        }

    }
}
