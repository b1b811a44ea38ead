using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.Settle
{
    /// <summary>
    /// Tip adjustment of one card payment (HDATE, HNO, SNO) listed by F_GRATUITY_N: the pending
    /// (final) TIP_ADJUST input, or the stored tip when there is none, becomes the payment's tip
    /// and the payment is marked adjusted. OK applies it; F_GRATUITY_N's batch calls batchProcess
    /// for every payment not yet adjusted.
    /// </summary>
    public class F_GRATUITY_CHANGE : POSForm
    {
        private string m_hdate;

        private string m_hno;

        private string m_sno;

        private POSLabel lblInfo;

        private POSButton btnOK;

        private POSButton btnCancel;

        public F_GRATUITY_CHANGE(string hDate, string hNo, string sNo, string appNo, string tab, double tipAll)
        {
            InitializeComponent();
            m_hdate = hDate;
            m_hno = hNo;
            m_sno = sNo;
            string format = "";
            clsConfig.getformat("110", ref format);
            lblInfo.Text = hDate + "-" + hNo + Environment.NewLine + appNo + Environment.NewLine + tab + Environment.NewLine + tipAll.ToString(format);
        }

        /// <summary>Applies the adjustment; true when it failed.</summary>
        public bool batchProcess()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "UPDATE SALE_AC SET TIP_AMT = ISNULL((SELECT TOP 1 INPUT_AMT FROM TIP_ADJUST WHERE HDATE = @hdate AND HNO = @hno AND SNO = @sno AND ISFINAL = '1'), TIP_AMT), ISTIPADJUSTED = 1"
                + " WHERE HDATE = @hdate AND HNO = @hno AND SNO = @sno;"
                + " UPDATE TIP_ADJUST SET ISFINAL = NULL WHERE HDATE = @hdate AND HNO = @hno AND SNO = @sno;";
            cmd.Parameters.AddWithValue("@hdate", m_hdate);
            cmd.Parameters.AddWithValue("@hno", m_hno);
            cmd.Parameters.AddWithValue("@sno", m_sno);
            return !cGlobal.GetDBManager("TENDER").ExecuteQuery(cmd);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (batchProcess())
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("5215", "1001", MsgBtn.BtnOk))
                    msg.ShowDialog(this);
                return;
            }
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblInfo = new POSLabel();
            this.btnOK = new POSButton();
            this.btnCancel = new POSButton();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(20, 20);
            this.lblInfo.Size = new System.Drawing.Size(320, 120);
            this.btnOK.Location = new System.Drawing.Point(20, 150);
            this.btnOK.Size = new System.Drawing.Size(150, 50);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(190, 150);
            this.btnCancel.Size = new System.Drawing.Size(150, 50);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
