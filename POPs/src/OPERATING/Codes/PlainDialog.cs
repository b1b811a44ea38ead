using ZENMETOR.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// The layout shared by the small screens written from their callers (F_CODE_WELNETEC_MENU_NAME,
	/// F_CODE_MenuTreeRaffle, F_CODE_SEND_DATA_TO_EMAIL_N, F_SELECT_PRINTERS, F_SELECT_REPORTS,
	/// F_OPER_GIFTCARD_N): a title, captioned fields one a line, and a row of buttons at the bottom
	/// that ends with Close.
	/// </summary>
	public class PlainDialog : POSForm
	{
		private readonly TableLayoutPanel fields;

		private readonly FlowLayoutPanel buttons;

		protected PlainDialog(string title, int width, int height)
		{
			this.Text = title;
			this.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.BackColor = Color.Gainsboro;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
			this.ShowIcon = false;
			this.ClientSize = new Size(width, height);
			this.fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(10) };
			this.fields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			this.fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 58, Padding = new Padding(6) };
			this.Controls.Add(this.fields);
			this.Controls.Add(this.buttons);
			this.AddButton("Close", (s, e) => this.Close());
		}

		/// <summary>A caption and its field on the next line.</summary>
		protected T AddField<T>(string caption, T control) where T : Control
		{
			this.fields.Controls.Add(new Label { Text = caption, AutoSize = true, ForeColor = Color.Navy, Anchor = AnchorStyles.Left, Margin = new Padding(3, 10, 10, 3) });
			control.Dock = DockStyle.Fill;
			control.Margin = new Padding(3, 6, 3, 3);
			this.fields.Controls.Add(control);
			return control;
		}

		/// <summary>A control over both columns; with a height it takes that much, else the rest.</summary>
		protected T AddWide<T>(T control, int height = 0) where T : Control
		{
			control.Dock = DockStyle.Fill;
			this.fields.Controls.Add(control);
			this.fields.SetColumnSpan(control, 2);
			this.fields.RowStyles.Add(height > 0 ? new RowStyle(SizeType.Absolute, height) : new RowStyle(SizeType.Percent, 100f));
			return control;
		}

		/// <summary>Buttons stand from the right in the order they are added, after Close.</summary>
		protected Button AddButton(string text, EventHandler click)
		{
			Button button = new Button { Text = text, Size = new Size(116, 44), UseVisualStyleBackColor = true };
			button.Click += click;
			this.buttons.Controls.Add(button);
			return button;
		}

		/// <summary>Fields filled from one row: the first row of the select, or nothing.</summary>
		protected static System.Data.DataRow FirstRow(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			clsDBProcess.DBSelect(cmd, dt);
			return dt.Rows.Count > 0 ? dt.Rows[0] : null;
		}
	}
}
