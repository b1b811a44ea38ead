using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl.CheckedButtons;
using ZENMETOR.Util;

namespace POPs.DINE
{
    /// <summary>
    /// The table picker of a reservation (F_DINE_RESADD_N): lists the shown tables that meet the
    /// filters (smoking, window, booth, privacy, and at least MaxGuest seats when above 0) and
    /// ticks the ones in the list it was given. A tick adds the table to that list (Result_arr,
    /// table code to name) at once and an untick removes it; the caller restores its copy on
    /// Cancel. Tables already in the list stay listed when they miss the filters. The time box
    /// (F_SEL_TIME's HH:mm picker) shows Result_Time; OK keeps its day and takes the box's time.
    /// </summary>
    public class F_DINE_FLVIEW2_N : POSForm
    {
        public PBCheckedButton btnFilter01 = new PBCheckedButton { Name = "btnFilter01", Text = "Smoking", Bounds = new Rectangle(10, 10, 145, 53) };
        public PBCheckedButton btnFilter02 = new PBCheckedButton { Name = "btnFilter02", Text = "Near Window", Bounds = new Rectangle(160, 10, 145, 53) };
        public PBCheckedButton btnFilter03 = new PBCheckedButton { Name = "btnFilter03", Text = "Booth", Bounds = new Rectangle(310, 10, 145, 53) };
        public PBCheckedButton btnFilter04 = new PBCheckedButton { Name = "btnFilter04", Text = "Privacy", Bounds = new Rectangle(460, 10, 145, 53) };

        public TableInfo s_TableInfo = new TableInfo();
        public DateTime Result_Time = DateTime.Now;
        public SortedList<string, string> Result_arr;

        private readonly CheckedListBox lstTables = new CheckedListBox { Bounds = new Rectangle(10, 73, 595, 360), CheckOnClick = true };
        private readonly List<KeyValuePair<string, string>> shown = new List<KeyValuePair<string, string>>();
        private readonly DateTimePicker dtpTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Font = new Font("Tahoma", 20f, FontStyle.Bold), Bounds = new Rectangle(10, 448, 160, 40) };

        public F_DINE_FLVIEW2_N(SortedList<string, string> tables)
        {
            Result_arr = tables;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(615, 503);
            Button btnOK = new Button { Text = clsConfig.getmsg("1252"), Bounds = new Rectangle(355, 443, 120, 50) };
            Button btnCancel = new Button { Text = clsConfig.getmsg("1100"), Bounds = new Rectangle(485, 443, 120, 50), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => { Result_Time = Result_Time.Date + dtpTime.Value.TimeOfDay; this.DialogResult = DialogResult.OK; };
            lstTables.ItemCheck += lstTables_ItemCheck;
            this.Controls.AddRange(new Control[] { btnFilter01, btnFilter02, btnFilter03, btnFilter04, lstTables, dtpTime, btnOK, btnCancel });
            this.CancelButton = btnCancel;
        }

        public bool BtnChg(bool isChecked)
        {
            return isChecked;
        }

        /// <summary>Takes the caller's filters and lists the tables; dr is the edited reservation (null when new).</summary>
        public void FN_BtnInit(TableInfo info, DataRow dr)
        {
            s_TableInfo = info;
            dtpTime.Value = Result_Time;
            FN_Load();
            foreach (PBCheckedButton button in new[] { btnFilter01, btnFilter02, btnFilter03, btnFilter04 })
                button.CheckedChanged += (s, e) => { FN_ReadFilters(); FN_Load(); };
        }

        private void FN_ReadFilters()
        {
            s_TableInfo.Smoking = BtnChg(btnFilter01.Checked);
            s_TableInfo.Windows = BtnChg(btnFilter02.Checked);
            s_TableInfo.Booth = BtnChg(btnFilter03.Checked);
            s_TableInfo.Privacy = BtnChg(btnFilter04.Checked);
        }

        private void FN_Load()
        {
            SqlCommand cmd = new SqlCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT T.TAB_CODE, T.NAME, ISNULL(TI.MAXGUEST, 0) AS MAXGUEST FROM TAB T");
            sb.AppendLine("JOIN TAB_INFORMATION TI ON TI.TAB_CODE = T.TAB_CODE");
            sb.AppendLine("WHERE TI.HIDE = '0' AND T.TAB_CODE <> '1000'");
            if (s_TableInfo.Smoking) sb.AppendLine(" AND TI.SMOKING = '1'");
            if (s_TableInfo.Windows) sb.AppendLine(" AND TI.WINDOW = '1'");
            if (s_TableInfo.Booth) sb.AppendLine(" AND TI.BOOTH = '1'");
            if (s_TableInfo.Privacy) sb.AppendLine(" AND TI.PRIVACY = '1'");
            if (clsUtil.str2int32(s_TableInfo.MaxGuest) > 0)
            {
                sb.AppendLine(" AND ISNULL(TI.MAXGUEST, 0) >= @guests");
                cmd.Parameters.AddWithValue("@guests", clsUtil.str2int32(s_TableInfo.MaxGuest));
            }
            sb.AppendLine("ORDER BY T.NAME");
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            if (clsDBProcess.DBSelect(cmd, dt) != 0)
                return;

            shown.Clear();
            lstTables.Items.Clear();
            HashSet<string> listed = new HashSet<string>();
            foreach (DataRow row in dt.Rows)
            {
                listed.Add(row["TAB_CODE"].ToString());
                shown.Add(new KeyValuePair<string, string>(row["TAB_CODE"].ToString(), row["NAME"].ToString()));
            }
            foreach (KeyValuePair<string, string> item in Result_arr)
            {
                if (!listed.Contains(item.Key))
                    shown.Add(item);
            }
            // The handler is off while the list is filled, so only a user's tick changes Result_arr.
            lstTables.ItemCheck -= lstTables_ItemCheck;
            for (int i = 0; i < shown.Count; i++)
            {
                string seats = i < dt.Rows.Count ? "  (" + dt.Rows[i]["MAXGUEST"] + ")" : "";
                lstTables.Items.Add(shown[i].Value + seats, Result_arr.ContainsKey(shown[i].Key));
            }
            lstTables.ItemCheck += lstTables_ItemCheck;
        }

        private void lstTables_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
                Result_arr[shown[e.Index].Key] = shown[e.Index].Value;
            else
                Result_arr.Remove(shown[e.Index].Key);
        }
    }
}
