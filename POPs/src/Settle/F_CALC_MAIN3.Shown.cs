/*
 * When the form is first shown, this decides whether the paging panel appears and how it is laid
 * out next to the complete button; Dispose releases the form's components.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.CustomCtrl;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN3 : POSForm
    {
        private void F_CALC_MAIN3_Shown(object sender, EventArgs e)
        {
            // A null dtFunction makes the whole test null rather than true, so the panel stays
            // hidden.
            if (dtFunction?.Rows.Cast<DataRow>().Any(o => o[ "HIDE" ].ToString() == "0" && clsUtil.str2int32( o[ "LOCZ" ]?.ToString() ) > 0 ) == true)
            {
                tlpPagging.Visible = true;
                // With the complete button showing, the panel docks right at a fixed 48 by 120 to
                // share the row; otherwise it fills the space.
                if(btnComplete.Visible)
                {
                    tlpPagging.Dock = DockStyle.Right;
                    tlpPagging.Size = new Size( 48, 120 );
                    tlpPagging.Padding = new Padding( 0, 0, 10, 0 );
                }
                else
                {
                    tlpPagging.Dock = DockStyle.Fill;
                    tlpPagging.Margin = new Padding( 0 );
                }
            }
            else
                tlpPagging.Visible = false;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose call and only if the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
