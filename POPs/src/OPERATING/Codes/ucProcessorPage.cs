using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// What ucPAX, ucMercury, ucElavon and ucFirstData share: a page of labelled fields with the
	/// "use this company as processor" box and a Save button, and the read and write of the
	/// company's bas_d 'VN' row. As in ucWorldPay, a save copies the row into the active-processor
	/// row CF/143 when the box is ticked, and empties CF/143 when it is not ticked but CF/143
	/// still names this company.
	/// </summary>
	public class ucProcessorPage : UserControl
	{
		private readonly string basdCode;

		private readonly string vnCode;

		private readonly string companyName;

		private int nextTop = 90;

		public CheckBox checkBoxProcessor;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonSave;

		protected ucProcessorPage(string basdCode, string companyName)
		{
			this.basdCode = basdCode;
			this.vnCode = "VN" + basdCode;
			this.companyName = companyName;
			this.BackColor = Color.Gainsboro;
			this.Size = new Size(898, 529);
			this.AddLabel("Card Company", 17, 14);
			this.AddLabel(companyName, 150, 14);
			this.checkBoxProcessor = new CheckBox { AutoSize = true, Font = new Font("Tahoma", 9f, FontStyle.Bold), Location = new Point(153, 53), Name = "checkBoxProcessor", Text = "Use this company as processor", UseVisualStyleBackColor = true };
			this.buttonSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton { BackColor = Color.Transparent, BackgroundImage = NResource._1btnON_116x58, BackgroundImageLayout = ImageLayout.Stretch, DisableForeColor = Color.White, DisableImage = NResource._1btnOFF_116x58, Font = new Font("Tahoma", 10.25f, FontStyle.Bold), ForeColor = Color.FromArgb(83, 83, 83), LanguageID = "1099", Location = new Point(760, 453), MouseDownForeColor = Color.White, MouseDownImage = NResource._1btnCLICK_116x58, Name = "buttonSave", Size = new Size(116, 58), TabStop = false, Text = "Save", TextAlign = ContentAlignment.MiddleCenter };
			this.buttonSave.MouseClick += new MouseEventHandler(this.buttonSave_MouseClick);
			this.Controls.Add(this.checkBoxProcessor);
			this.Controls.Add(this.buttonSave);
		}

		private void AddLabel(string text, int left, int top)
		{
			this.Controls.Add(new Label { AutoSize = true, Font = new Font("Tahoma", 9f, FontStyle.Bold), ForeColor = Color.Navy, Location = new Point(left, top), Text = text });
		}

		/// <summary>Puts a caption and its field on the next line of the page.</summary>
		protected T AddRow<T>(string caption, string name, T control) where T : Control
		{
			this.AddLabel(caption, 17, this.nextTop + 9);
			control.Name = name;
			control.Location = new Point(153, this.nextTop);
			if (control.Width < 200)
			{
				control.Width = 351;
			}
			control.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.Controls.Add(control);
			this.nextTop += 37;
			return control;
		}

		protected POSMaskEdit AddText(string caption, string name)
		{
			return this.AddRow(caption, name, new POSMaskEdit { BackColor = Color.White, BASDCODE = "", Masked = POSMaskEdit.PMask.ENGLISH, MaxLength = 128, NoEnter = false });
		}

		/// <summary>Two choices on one line, e.g. TCP/UART or Yes/No; the first starts checked.</summary>
		protected RadioButton[] AddChoice(string caption, string first, string second)
		{
			Panel panel = this.AddRow(caption, caption, new Panel { Size = new Size(351, 31) });
			panel.Font = new Font("Tahoma", 9f, FontStyle.Bold);
			RadioButton one = new RadioButton { AutoSize = true, Location = new Point(0, 6), Text = first, Checked = true };
			RadioButton two = new RadioButton { AutoSize = true, Location = new Point(120, 6), Text = second };
			panel.Controls.Add(one);
			panel.Controls.Add(two);
			return new RadioButton[] { one, two };
		}

		/// <summary>
		/// Reads filed1 to filed(columns) of the company's VN row and ticks the processor box when
		/// CF/143 names the company. Null when there is no row; with several rows the last one is
		/// returned, as the neighbours fill their boxes from the last row.
		/// </summary>
		protected string[] ReadRow(int columns)
		{
			string active = clsDBProcess.DBSelect("select filed1 from bas_d where bash_code = 'CF' and basd_code = '143'", true);
			SqlCommand cmd = new SqlCommand(string.Concat("select ", FieldList(columns), " from bas_d where bash_code = 'VN' and basd_code = @code"));
			cmd.Parameters.AddWithValue("@code", this.basdCode);
			ArrayList rows = new ArrayList();
			clsDBProcess.DBSelect(cmd, rows, true, false);
			if (rows.Count == 0)
			{
				return null;
			}
			string[] row = (string[])rows[rows.Count - 1];
			this.checkBoxProcessor.Checked = (row[0] ?? "").ToUpper() == (active ?? "").ToUpper();
			return row;
		}

		private static string FieldList(int columns)
		{
			string[] names = new string[columns];
			for (int i = 0; i < columns; i++)
			{
				names[i] = "filed" + (i + 1);
			}
			return string.Join(", ", names);
		}

		/// <summary>The values of filed2 onward, in the order Initialize reads them.</summary>
		protected virtual string[] ValuesToSave()
		{
			return new string[0];
		}

		private void buttonSave_MouseClick(object sender, MouseEventArgs e)
		{
			string[] values = this.ValuesToSave();
			string active = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '143'", true);
			SqlCommand count = new SqlCommand("select count(*) from bas_d where bash_code = 'VN' and basd_code = @code");
			count.Parameters.AddWithValue("@code", this.basdCode);
			bool exists = clsDBProcess.DBSelect(count, true) != "0";
			string sets = "filed1 = @f1";
			for (int i = 0; i < values.Length; i++)
			{
				sets = string.Concat(sets, ", filed", i + 2, " = @f", i + 2);
			}
			SqlCommand save = new SqlCommand(exists
				? string.Concat("update bas_d set name = @name, name2 = @name, ", sets, " where bash_code = 'VN' and basd_code = @code")
				: string.Concat("insert bas_d (bash_code, basd_code, name, name2, hide, ", FieldList(values.Length + 1), ") values ('VN', @code, @name, @name, '0', @f", string.Join(", @f", FieldNumbers(values.Length + 1)), ")"));
			this.AddValues(save, values);
			save.Parameters.AddWithValue("@code", this.basdCode);
			save.Parameters.AddWithValue("@name", this.companyName);
			bool saved = cGlobal.GetDBManager("COMMON").ExecuteQuery(save);
			if (saved)
			{
				if (this.checkBoxProcessor.Checked)
				{
					// The other fields of CF/143 are emptied so nothing is left over from another processor.
					for (int i = values.Length + 2; i <= 20; i++)
					{
						sets = string.Concat(sets, ", filed", i, " = null");
					}
					SqlCommand copy = new SqlCommand(string.Concat("update bas_d set ", sets, " where bash_code = 'CF' and basd_code = '143'"));
					this.AddValues(copy, values);
					clsDBProcess.DBExec(copy, true, false);
				}
				else if ((active ?? "").ToUpper() == this.vnCode)
				{
					clsDBProcess.DBExec(string.Concat("update bas_d set ", FieldList(20).Replace(",", " = null,"), " = null where bash_code = 'CF' and basd_code = '143'"), true, false);
				}
			}
			using (F_BAS_MESSAGE f_BAS_MESSAGE = saved ? new F_BAS_MESSAGE(clsConfig.getmsg("1000"), "Contents were successfully saved !!!") : new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("5638")))
			{
				f_BAS_MESSAGE.ShowDialog();
			}
		}

		private static string[] FieldNumbers(int columns)
		{
			string[] numbers = new string[columns];
			for (int i = 0; i < columns; i++)
			{
				numbers[i] = (i + 1).ToString();
			}
			return numbers;
		}

		private void AddValues(SqlCommand cmd, string[] values)
		{
			cmd.Parameters.AddWithValue("@f1", this.vnCode);
			for (int i = 0; i < values.Length; i++)
			{
				cmd.Parameters.AddWithValue("@f" + (i + 2), (values[i] ?? "").Trim());
			}
		}
	}
}
