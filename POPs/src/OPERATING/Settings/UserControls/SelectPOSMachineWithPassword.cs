using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings.UserControls
{
    /// <summary>
    /// Drop-down list of the POS machines (table POS) an employee may use, each with a check box
    /// and the employee's own password on that machine (EMPLOYEE_POS.Password, empty for none).
    /// </summary>
    public class SelectPOSMachineWithPassword : UserControl
    {
        public class POSMachine
        {
            public string PosId { get; set; }
            public string PosName { get; set; }
            public string Password { get; set; }
        }

        public class EmployeePosInputData
        {
            public string EmployeeCode { get; set; }
            public string PosId { get; set; }
            public string Password { get; set; }
            public EmployeePosInputData() { }
            public EmployeePosInputData(string employeeCode, string posId, string password) { EmployeeCode = employeeCode; PosId = posId; Password = password; }
        }

        private readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
        private readonly DataTable dt = new DataTable();
        private readonly RichComboBox _combo;

        public EmployeePosInputData Data { get; set; }
        public Size GetRootControlSize() => tableLayoutPanel1.Size;

        public SelectPOSMachineWithPassword(RichComboBox combo, EmployeePosInputData data)
        {
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.BackColor = SystemColors.ControlLight;
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Controls.Add(new Label { Text = clsConfig.getmsg("5844"), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 0, 0);
            tableLayoutPanel1.Controls.Add(new Label { Text = "POS", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 1, 0);
            tableLayoutPanel1.Controls.Add(new Label { Text = "Password", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlDark }, 2, 0);
            AutoScroll = true;
            Size = new Size(408, 128);
            Controls.Add(tableLayoutPanel1);

            _combo = combo;
            combo.DropDownClosed += (s, e) => DrawPOSText();
            clsDBProcess.DBSelect("SELECT POS_ID, NAME FROM POS ORDER BY POS_ID", dt, true, true);
            GenerateControls();
            SetData(data);
        }

        /// <summary>Ticks the machines of the employee, with the password kept for each.</summary>
        public void SetData(EmployeePosInputData data)
        {
            Data = data;
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                SetRow(row, false, "");
            }
            if (data?.EmployeeCode != null)
            {
                DataTable dtSelected = new DataTable();
                SqlCommand cmd = new SqlCommand("SELECT POS_ID, Password FROM EMPLOYEE_POS WHERE EMPLOYEE_CODE = @EMPLOYEE_CODE");
                cmd.Parameters.AddWithValue("@EMPLOYEE_CODE", data.EmployeeCode);
                clsDBProcess.DBSelect(cmd, dtSelected, true, true);
                foreach (DataRow selected in dtSelected.Rows)
                {
                    int row = FindRow(selected["POS_ID"].ToString());
                    if (row > 0)
                    {
                        SetRow(row, true, selected["Password"]?.ToString());
                    }
                }
            }
            DrawPOSText();
        }

        private void GenerateControls()
        {
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel1.RowCount = dt.Rows.Count + 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tableLayoutPanel1.Controls.Add(new CheckBox { Tag = dt.Rows[i]["POS_ID"].ToString(), Dock = DockStyle.Fill, CheckAlign = ContentAlignment.MiddleCenter, TabStop = false }, 0, i + 1);
                tableLayoutPanel1.Controls.Add(new Label { Dock = DockStyle.Fill, Text = dt.Rows[i]["NAME"].ToString(), TextAlign = ContentAlignment.MiddleCenter }, 1, i + 1);
                tableLayoutPanel1.Controls.Add(new TextBox { Dock = DockStyle.Fill, UseSystemPasswordChar = true }, 2, i + 1);
            }
            tableLayoutPanel1.ResumeLayout();
            Size = new Size(Width, tableLayoutPanel1.Size.Height);
        }

        private int FindRow(string posId)
        {
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                if ((tableLayoutPanel1.GetControlFromPosition(0, row) as CheckBox)?.Tag?.ToString() == posId)
                {
                    return row;
                }
            }
            return -1;
        }

        private void SetRow(int row, bool selected, string password)
        {
            if (tableLayoutPanel1.GetControlFromPosition(0, row) is CheckBox chkBox)
            {
                chkBox.Checked = selected;
                tableLayoutPanel1.GetControlFromPosition(2, row).Text = password;
            }
        }

        private void DrawPOSText()
        {
            _combo.Items.Clear();
            _combo.Items.Add(string.Join(", ", GetSelectedPOS().Select(x => x.PosName)));
            _combo.SelectedIndex = 0;
        }

        public List<POSMachine> GetSelectedPOS()
        {
            List<POSMachine> posMachines = new List<POSMachine>();
            for (int row = 1; row < tableLayoutPanel1.RowCount; row++)
            {
                var chkBox = tableLayoutPanel1.GetControlFromPosition(0, row) as CheckBox;
                if (chkBox?.Checked == true)
                {
                    posMachines.Add(new POSMachine
                    {
                        PosId = chkBox.Tag.ToString(),
                        PosName = tableLayoutPanel1.GetControlFromPosition(1, row).Text,
                        Password = tableLayoutPanel1.GetControlFromPosition(2, row).Text
                    });
                }
            }
            return posMachines;
        }

        /// <summary>Ticks every machine.</summary>
        public void SetDefault()
        {
            foreach (var chkBox in tableLayoutPanel1.Controls.OfType<CheckBox>())
            {
                chkBox.Checked = true;
            }
            DrawPOSText();
        }
    }
}
