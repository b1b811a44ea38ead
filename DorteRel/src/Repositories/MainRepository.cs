/*
 * Lists BAS_D cash boxes of code 'CB' that have no matching CASHIER_BANK row with CLOSE_TYPE '0',
 * and returns them in a DataTable.
 */
using System.Data;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using ZENMETOR.Util;
using ZENMETOR;

namespace DorteRel.Repositories
{
    public class MainRepository : BaseRepository
    {
        public static DataTable GetAvailableCashBox()
        {
            DataTable TBL = new DataTable();
            // The LEFT JOIN with C.CASHBOX IS NULL keeps only unmatched boxes. The join key
            // concatenates code and number, so BASH_CODE 'CB' with BASD_CODE 7 matches CASHBOX
            // 'CB7'.
            clsDBProcess.DBSelect("SELECT BASH_CODE, BASD_CODE, NAME " +
                                  " FROM   BAS_D D LEFT JOIN CASHIER_BANK C ON D.BASH_CODE + CAST(D.BASD_CODE AS VARCHAR) = C.CASHBOX " +
                                  " AND    CLOSE_TYPE = '0' " +
                                  " WHERE  D.BASH_CODE = 'CB' AND BASD_CODE <> '100' " +
                                  " AND D.HIDE <> '1' " +
                                  " AND C.CASHBOX IS NULL ",
                                           TBL, true, true);
            return TBL;
        }
    }
}
