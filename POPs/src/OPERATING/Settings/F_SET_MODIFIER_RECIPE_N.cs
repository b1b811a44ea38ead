/*
 * Lets the user pick an inventory item by category in a borderless dialog. The constructor fills
 * the combo box with visible item categories. Picking a category queries that category's
 * non-hidden items and fills the grid with each item's name and formatted price. Each grid row
 * keeps its source DataRow in UserData. The caller reads the outcome from DialogResult: Yes after
 * Select with a data row chosen, No from Cancel, and Cancel from the close button. After a Yes,
 * GetCode and GetName read the chosen row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using System.Text;

namespace POPs.OPERATING.Settings
{
	public partial class F_SET_MODIFIER_RECIPE_N : POSForm
	{
		private POSLabel label1;

		private POSPanel pnlCenter;

		private PBIconButton btnClose;

		private POSLabel label2;

		private POSLabel label3;

		private POSGrid grdRecipe;

		private ComboBox cboRecipeCategory;

		private POSLabel label28;

		private POSLabel label29;

		private PBBImgButton btnSelect;

		private PBBImgButton btnCancel;

		public F_SET_MODIFIER_RECIPE_N()
		{
			this.InitializeComponent();
			// This must run after InitializeComponent, because it binds the combo box that
			// InitializeComponent creates.
			this.LoadCategory();
		}

		private void LoadCategory()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("SELECT CATEGORY_CODE");
			stringBuilder.AppendLine("     , CATEGORY_NAME");
			stringBuilder.AppendLine("  FROM ITEM_CATEGORY");
			// Keeps only non-hidden categories of type 'I' and leaves out codes 1000 and 9999.
			stringBuilder.AppendLine(" WHERE HIDE != '1'");
			stringBuilder.AppendLine("   AND CATEGORY_TYPE = 'I'");
			stringBuilder.AppendLine("   AND CATEGORY_CODE != '1000'");
			stringBuilder.AppendLine("   AND CATEGORY_CODE != '9999'");
			stringBuilder.AppendLine("ORDER BY CATEGORY_NAME");
			DBManager dBManager = cGlobal.GetDBManager("COMMON");
			DataTable dataTable = new DataTable();
			// If the query fails, the combo box stays empty, so no item list is ever loaded.
			if (dBManager.SelectQuery(stringBuilder.ToString(), dataTable))
			{
				this.cboRecipeCategory.DataSource = dataTable;
				// ValueMember is set after DataSource, so until this line SelectedValue is the
				// bound row object rather than a string.
				this.cboRecipeCategory.ValueMember = "CATEGORY_CODE";
				this.cboRecipeCategory.DisplayMember = "CATEGORY_NAME";
			}
		}

		private void cboRecipeCategory_SelectedValueChanged(object sender, EventArgs e)
		{
			object selectedValue = this.cboRecipeCategory.SelectedValue;
			// Skips any value that is not a string, such as the bound row object or null, so only
			// real category codes trigger a query.
			if (selectedValue as string == null)
			{
				return;
			}
			this.LoadRecipeList(selectedValue as string);
		}

		private void LoadRecipeList(string selectedCategory)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("SELECT A.ITEM_CODE");
			stringBuilder.AppendLine("      ,A.CATEGORY_CODE");
			stringBuilder.AppendLine("      ,A.NAME1");
			stringBuilder.AppendLine("      ,A.NAME2");
			stringBuilder.AppendLine("      ,A.ITEM_ALIAS");
			stringBuilder.AppendLine("      ,A.ITEMTYPE");
			stringBuilder.AppendLine("      ,A.BARCODE");
			stringBuilder.AppendLine("      ,A.PRICE");
			stringBuilder.AppendLine("      ,A.COST");
			stringBuilder.AppendLine("      ,ISNULL(A.TAX1CHK,'0') AS 'TAX1CHK'");
			stringBuilder.AppendLine("      ,ISNULL(A.TAX2CHK,'0') AS 'TAX2CHK'");
			stringBuilder.AppendLine("      ,ISNULL(A.TAX3CHK,'0') AS 'TAX3CHK'");
			stringBuilder.AppendLine("      ,ISNULL(A.USECHK,'0') AS 'USECHK'");
			stringBuilder.AppendLine("      ,ISNULL(A.DISCOUNTCHK,'0')  AS 'DISCOUNTCHK'");
			stringBuilder.AppendLine("      ,ISNULL(A.POINTCHK,'0')  AS 'POINTCHK'");
			stringBuilder.AppendLine("      ,ISNULL(A.WEIGHTCHK,'0')  AS 'WEIGHTCHK'");
			stringBuilder.AppendLine("      ,ISNULL(A.TIMEPRICECHK,'0')  AS 'TIMEPRICECHK'");
			stringBuilder.AppendLine("      ,A.SUBPROCESS");
			stringBuilder.AppendLine("      ,ISNULL(A.UNIT, '') AS 'UNIT'");
			stringBuilder.AppendLine("      ,A.ACCOUNT_CODE");
			stringBuilder.AppendLine("      ,A.PICTURE");
			stringBuilder.AppendLine("      ,A.PICTUREBIG");
			stringBuilder.AppendLine("      ,A.SIZETEXT");
			stringBuilder.AppendLine("      ,A.UNITIN");
			stringBuilder.AppendLine("      ,A.IVCONVERT");
			stringBuilder.AppendLine("      ,A.VENDOR");
			stringBuilder.AppendLine("      ,A.LOCATION");
			stringBuilder.AppendLine("      ,A.SAFEIV");
			stringBuilder.AppendLine("      ,A.NOTE1");
			stringBuilder.AppendLine("      ,A.NOTE2");
			stringBuilder.AppendLine("      ,A.REG_EMPCODE");
			stringBuilder.AppendLine("      ,A.REG_DATE");
			stringBuilder.AppendLine("      ,B.CUSTOMER_CODE");
			stringBuilder.AppendLine("      ,B.LASTNAME");
			stringBuilder.AppendLine("      ,A.HIDE");
			stringBuilder.AppendLine("      ,A.TM_CODE");
			stringBuilder.AppendLine("      ,A.MANAGE_IV");
			stringBuilder.AppendLine("  FROM ITEM A ");
			stringBuilder.AppendLine("  LEFT JOIN CUSTOMER B ");
			stringBuilder.AppendLine("    ON A.VENDOR = B.CUSTOMER_CODE");
			// Single quotes are doubled so the code stays inside the SQL literal; for example, A'B
			// becomes 'A''B'.
			stringBuilder.AppendLine(string.Format(" WHERE CATEGORY_CODE = '{0}'", selectedCategory.Replace("'", "''")));
			stringBuilder.AppendLine("   AND A.HIDE = 0");
			stringBuilder.AppendLine(" ORDER BY NAME1");
			DBManager dBManager = cGlobal.GetDBManager("COMMON");
			DataTable dataTable = new DataTable();
			if (dBManager.SelectQuery(stringBuilder.ToString(), dataTable))
			{
				// On query failure the grid keeps whatever rows it already showed.
				this.DrawRecipeList(dataTable);
			}
		}

		private void DrawRecipeList(DataTable dtResult)
		{
			// Setting the count to 1 leaves only the fixed header row and drops the previous
			// category's items.
			this.grdRecipe.Rows.Count = 1;
			string priceFormat = string.Empty;
			clsConfig.getformat("110", ref priceFormat);
			for (int i = 0; i < dtResult.Rows.Count; i++)
			{
				Row row = this.grdRecipe.Rows.Add();
				row[0] = dtResult.Rows[i]["NAME1"].ToString();
				// Column 0 gets the name and column 1 the price, parsed to a float and formatted
				// with the configured price format.
				row[1] = clsUtil.str2float(dtResult.Rows[i]["PRICE"].ToString(), false).ToString(priceFormat);
				// The DataRow is stored on the grid row so GetCode and GetName can read ITEM_CODE
				// and NAME1 without another query.
				row.UserData = dtResult.Rows[i];
			}
			// Clears the selection so Select does nothing until the user picks a row.
			this.grdRecipe.Row = -1;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void btnCancel_MouseClick(object sender, MouseEventArgs e)
		{
			// Cancel returns No rather than Cancel, so the caller can tell it apart from the close
			// button.
			base.DialogResult = DialogResult.No;
		}

		internal string GetCode()
		{
			// Row 0 is the header and has no DataRow attached here, so this needs grdRecipe.Row to
			// be 1 or more, which a Yes result ensures.
			DataRow dataRow = this.grdRecipe.Rows[this.grdRecipe.Row].UserData as DataRow;
			return dataRow["ITEM_CODE"].ToString();
		}

		internal string GetName()
		{
			DataRow dataRow = this.grdRecipe.Rows[this.grdRecipe.Row].UserData as DataRow;
			return dataRow["NAME1"].ToString();
		}

		private void btnSelect_MouseClick(object sender, MouseEventArgs e)
		{
			// Row 0 is the header and -1 means nothing is selected; in both cases the dialog stays
			// open.
			if (this.grdRecipe.Row > 0)
			{
				base.DialogResult = DialogResult.Yes;
				return;
			}
		}
	}
}
