/*
 * Fills a report filter combo box with service-type choices and turns the selected key back into
 * query values. InitCombo binds key/label pairs, and one extra dine-in entry is added per table
 * group with the key DINEIN_<TABG_CODE>. GetBusiTypeFromCombo maps the selected key to
 * business-type letters. TryGetTabgCode pulls out the table-group code when a dine-in group is
 * chosen. Both readers depend on the key format InitCombo writes.
 */
using ZENMETOR.Util;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public static class ReportHelper
    {
        public const string Combo_Key_ALL = "0";
        public const string Combo_Key_DINEIN = "DINEIN";     
        public const string Combo_Key_QSERVE = "QSERVE";
        public const string Combo_Key_QTAKEOUT = "QTAKEOUT";
        public const string Combo_Key_QEATIN = "QEAITIN";
        public const string Combo_Key_DELIVERY = "DELIVERY";
        public const string Combo_Key_DRIVETHRU = "DIRVETHRU";
     
        public static void InitCombo(ComboBox cboTypes)
        {
            var dic = new Dictionary<string, string>();
            dic.Add(Combo_Key_ALL, "(" + clsConfig.getmsg("1613") + ")");
            dic.Add(Combo_Key_DINEIN, "[" + clsConfig.getmsg("1134") + "]");
            // A repeated TABG_CODE makes Dictionary.Add throw, so group codes must be unique.
            foreach (System.Data.DataRow t in TableRepository.GetTableGroups().Rows)
            {
                dic.Add(string.Format("{0}_{1}",Combo_Key_DINEIN, t["TABG_CODE"]), string.Format("[{0}] - {1}", clsConfig.getmsg("1134"), t["NAME"]));
            }
            dic.Add(Combo_Key_QSERVE, "[" + clsConfig.getmsg("1135") + "]");
            dic.Add(Combo_Key_QTAKEOUT, "[" + clsConfig.getmsg("1135") + "] - " + clsConfig.getmsg("5452"));
            dic.Add(Combo_Key_QEATIN, "[" + clsConfig.getmsg("1135") + "] - " + clsConfig.getmsg("5451"));
            dic.Add(Combo_Key_DELIVERY, "[" + clsConfig.getmsg("1137") + "]");
            dic.Add(Combo_Key_DRIVETHRU, "[" + clsConfig.getmsg("1136") + "]");

            cboTypes.DisplayMember = "Value";
            cboTypes.ValueMember = "Key";
            // The control is bound to the list of KeyValuePair items, so Key and Value name their
            // properties.
            cboTypes.DataSource = dic.ToList();
            //default to All
            cboTypes.SelectedIndex = 0;
        }

        public static string GetBusiTypeFromCombo(ComboBox cboTypes)
        {
            // No selection returns null, just as the All entry does.
            if (string.IsNullOrWhiteSpace(cboTypes.SelectedValue?.ToString()))
            {
                return null;
            }

            string value = cboTypes.SelectedValue.ToString();

            if (value == Combo_Key_ALL)
            {
                return null;
            }
            // Prefix matching sends every table-group key to plain dine-in, so "DINEIN_5" yields
            // "D".
            if (value.StartsWith(Combo_Key_DINEIN))
            {
                return "D";
            }
            if (value.StartsWith(Combo_Key_QSERVE))
            {
                // Both quick-serve letters are returned as one comma-separated string.
                return "E,T";
            }
            if (value.StartsWith(Combo_Key_QEATIN))
            {
                return "E";
            }
            if (value.StartsWith(Combo_Key_QTAKEOUT))
            {
                return "T";
            }
            if (value.StartsWith(Combo_Key_DELIVERY))
            {
                return "R";
            }
            if (value.StartsWith(Combo_Key_DRIVETHRU))
            {
                return "C";
            }

            // An unknown key returns null, which means no filter.
            return null; ;
        }

        public static string TryGetTabgCode(ComboBox cboTypes)
        {
            if (string.IsNullOrWhiteSpace(cboTypes.SelectedValue?.ToString()))
            {
                return null;
            }

            string value = cboTypes.SelectedValue.ToString();

            // Requiring the underscore returns null for bare "DINEIN". For "DINEIN_5" the result
            // is "5".
            if (value.StartsWith(Combo_Key_DINEIN + "_"))
            {
                return value.Split('_')[1];
            }

            return null;
        }


    }
}
