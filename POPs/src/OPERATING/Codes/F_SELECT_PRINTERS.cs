using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// Picks kitchen printers (BAS_D 'PT' rows) for the kitchen orders log filter, as F_SELECT_POS
	/// picks machines: PrintersValues holds the ticked printers, ID to name, after Finish.
	/// </summary>
	public class F_SELECT_PRINTERS : PlainDialog
	{
		private readonly CheckedListBox listPrinters;

		public Dictionary<string, string> PrintersValues { get; set; } = new Dictionary<string, string>();

		public F_SELECT_PRINTERS() : base("Printers", 420, 460)
		{
			this.listPrinters = this.AddWide(new CheckedListBox { CheckOnClick = true, IntegralHeight = false, DisplayMember = "NAME" });
			foreach (DataRow row in SettingsRepository.GetKitchenPrintersList().Rows)
			{
				this.listPrinters.Items.Add(row);
			}
			this.listPrinters.Format += (s, e) => e.Value = ((DataRow)e.ListItem)["NAME"].ToString();
			this.AddButton("Finish", this.btnFinish_Click);
		}

		private void btnFinish_Click(object sender, EventArgs e)
		{
			this.PrintersValues.Clear();
			foreach (DataRow row in this.listPrinters.CheckedItems)
			{
				this.PrintersValues[row["ID"].ToString()] = row["NAME"].ToString();
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
