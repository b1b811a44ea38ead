/*
 * On load, initializes the grid, sets both date labels to the operating date held by
 * F_OPER_OPERATOR.instance, then binds the employee drop-down to a lookup list.
 */
using ZENMETOR;
using ZENMETOR.Util;
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
	public partial class F_OPER_EMPPAYROLL : ZENMETOR.Util.POSForm
	{

		//---------------------------------------------------------------------------------------------------------

		private void F_OPER_EMPPAYROLL_Load(System.Object sender, System.EventArgs e)
		{
			base.Name = "F_OPER_EMPPAYROLL";
			this.GridInit();

			//----------------------------------------------------------------------------------
			// Date
			//----------------------------------------------------------------------------------
			this.lblFrom.Text = F_OPER_OPERATOR.instance.OpDate.Date.ToString();
			// Both ends start on the same date, so the initial range spans one day.
			this.lblTo.Text = F_OPER_OPERATOR.instance.OpDate.Date.ToString();

			InitEmployee();
		}

		private void InitEmployee()
		{
			POPs.Model.LookupFilterInfo f = new POPs.Model.LookupFilterInfo();

			cboEmployee.DataSource = new
				C_OPER_EMPLOYEE().GetCommLookup(f);
			// Each row shows its NAME column, while SelectedValue returns its EMP_KEY column.
			cboEmployee.DisplayMember = "NAME";
			cboEmployee.ValueMember = "EMP_KEY";
		}
	}
}
