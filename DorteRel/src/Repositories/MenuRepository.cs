/*
 * Works out three service periods (inside, outside and delivery) from two BAS_D configuration
 * rows. It also picks the period that covers the current local time.
 * GetCurrentMenuBasedOnBusinessHours builds on GetMenuTimes and falls back to an Unknown period
 * with zero start and end.
 */
using Models;
using ZENMETOR.Util;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;

namespace DorteRel.Repositories
{
    public class MenuRepository : BaseRepository
    {
        public static List<MenuTime> GetMenuTimes()
        {
            List<MenuTime> menu = new List<MenuTime>();
            var Dtbl = new DataTable();

            // Rows are read by position: row 1 gives the inside hours, and row 0 gives the outside
            // and delivery hours. The query has no ORDER BY, so the order comes from the result
            // rather than from BASD_CODE. With only one row, Rows[1] throws. If DBSelect does not
            // return 0 or finds no rows, the list stays empty.
            if (clsDBProcess.DBSelect("SELECT * FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE IN ( '110', '148' )", Dtbl) == 0 && Dtbl.Rows.Count > 0)
            {
                // The 00:00 custom format pads the number to at least four digits and puts a colon
                // before the last two, so 930 becomes 09:30 before Util.ParseTimeString.
                var InsideStartDT = string.Format("{0:00:00}", clsUtil.str2float(Dtbl.Rows[1]["FILED3"]));
                var InsideEndDT = string.Format("{0:00:00}", clsUtil.str2float(Dtbl.Rows[1]["FILED4"]));

                var OutsideStartDT = string.Format("{0:00:00}", clsUtil.str2float(Dtbl.Rows[0]["FILED4"]));
                var OutsideEndDT = string.Format("{0:00:00}", clsUtil.str2float(Dtbl.Rows[0]["FILED5"]));

                var DeliveryStartDT = string.Format("{0:00:00}", clsUtil.str2float(Dtbl.Rows[0]["FILED6"]));
                var DeliveryEndDT = string.Format("{0:00:00}", clsUtil.str2float(Dtbl.Rows[0]["FILED7"]));

                menu.Add(new MenuTime(MenuTimeEnum.inside.ToString(), MenuTimeEnum.inside, Util.ParseTimeString(InsideStartDT), Util.ParseTimeString(InsideEndDT)));
                menu.Add(new MenuTime(MenuTimeEnum.outside.ToString(), MenuTimeEnum.outside, Util.ParseTimeString(OutsideStartDT), Util.ParseTimeString(OutsideEndDT)));
                menu.Add(new MenuTime(MenuTimeEnum.delivery.ToString(), MenuTimeEnum.delivery, Util.ParseTimeString(DeliveryStartDT), Util.ParseTimeString(DeliveryEndDT)));
            }
            return menu;
        }

        public static MenuTime GetCurrentMenuBasedOnBusinessHours()
        {
            var MenuTimes = GetMenuTimes();
            var currentTime = DateTime.Now;

            foreach (var MenuTime in MenuTimes)
            {
                // The start is inclusive and the end exclusive, and the first match in list order
                // wins. A period whose end is earlier than its start, such as 22:00 to 02:00,
                // never matches.
                if (currentTime.TimeOfDay >= MenuTime.StartTime && currentTime.TimeOfDay < MenuTime.EndTime)
                {
                    return MenuTime;
                }
            }

            return new MenuTime(MenuTimeEnum.Unknown.ToString(), MenuTimeEnum.Unknown, TimeSpan.Zero, TimeSpan.Zero);
        }
    }
}
