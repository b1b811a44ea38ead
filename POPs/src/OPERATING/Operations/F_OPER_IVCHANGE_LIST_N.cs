/*
 * Lists inventory-change records for a date range and a type filter, and lets the user open an
 * editor for a new or existing record or delete one. The constructor puts a seven-day range into
 * the two date labels and fills the type combo. The Load event, each calendar pick and each combo
 * change all call LoadIVChangeData, which reads the range back from the label text and the type
 * from the combo, queries the repository and refills the grid. Each grid row keeps its source
 * DataRow in UserData, and change and delete read HTYPE, HDATE and HNO from it. After the editor
 * closes or a delete succeeds, the list is reloaded.
 */
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_IVCHANGE_LIST_N : POSForm
    {
        #region Constructor

        /// <summary>
        /// InitDate runs before InitType, so the date labels already hold the default range if
        /// binding the combo raises its selection event and triggers a load.
        /// </summary>
        public F_OPER_IVCHANGE_LIST_N()
        {
            this.InitializeComponent();

            this.InitDate();
            this.InitType();
        }

        #endregion

        #region F_OPER_IVCHANGE_LIST_N_Load

        private void F_OPER_IVCHANGE_LIST_N_Load(object sender, EventArgs e)
        {
            this.LoadIVChangeData();
        }

        #endregion

        #region 初始化

        /// <summary>
        /// The first entry carries an empty VALUE, which is passed on as the type filter when it is
        /// selected; the other two pass "80" and "88". SelectedValue in LoadIVChangeData depends on
        /// this binding and on ValueMember.
        /// </summary>
        private void InitType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("NAME", typeof(string));
            dt.Columns.Add("VALUE", typeof(string));

            dt.Rows.Add(new object[] { clsConfig.getmsg("1613"), "" });
            dt.Rows.Add(new object[] { clsConfig.getmsg("5075"), "80" });
            dt.Rows.Add(new object[] { clsConfig.getmsg("5076"), "88" });

            cboType.DataSource = dt;
            cboType.DisplayMember = "NAME";
            cboType.ValueMember = "VALUE";
        }

        /// <summary>
        /// The labels are the only store for the range: they are written in the culture's short
        /// date format "d" and parsed back with Convert.ToDateTime wherever the range is needed.
        /// </summary>
        private void InitDate()
        {
            DateTime time = DateTime.Now;
            DateTime fTime = time.AddDays(-7); // 默认七天
            lblFrom.Text = fTime.ToString("d");
            lblTo.Text = time.ToString("d");
        }

        #endregion

        #region FromDate 日历

        /// <summary>
        /// The picker starts on the current from date. On OK, a from date later than the to date
        /// also moves the to date up to it, so the range is never inverted before the reload.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE dateForm = new F_SEL_DATE(Convert.ToDateTime(this.lblFrom.Text)))
            {
                if (dateForm.ShowDialog() == DialogResult.OK)
                {
                    this.lblFrom.Text = Convert.ToDateTime(dateForm.Result).ToString("d");
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        // 如果起始日大于终止日
                        this.lblTo.Text = this.lblFrom.Text;
                    }

                    btnSearch_MouseClick(null, null);
                }
            }
        }

        /// <summary>
        /// This mirrors btnFrom_Click: a to date earlier than the from date pulls the from date
        /// down to match.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE dateForm = new F_SEL_DATE(Convert.ToDateTime(this.lblTo.Text)))
            {
                if (dateForm.ShowDialog() == DialogResult.OK)
                {
                    this.lblTo.Text = Convert.ToDateTime(dateForm.Result).ToString("d");
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        // 如果起始日大于终止日
                        this.lblFrom.Text = this.lblTo.Text;
                    }

                    btnSearch_MouseClick(null, null);
                }
            }
        }

        /// <summary>
        /// Both calendar handlers call this with null arguments, which it ignores.
        /// </summary>
        private void btnSearch_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.LoadIVChangeData();
        }

        #endregion

        #region 加载数据

        /// <summary>
        /// The label dates are reformatted to eight-digit yyyyMMdd strings for the query. Any
        /// exception from the query or from drawing is logged and shown as a generic error dialog,
        /// and the grid keeps whatever rows it held at that point.
        /// </summary>
        private void LoadIVChangeData()
        {
            string fDate = Convert.ToDateTime(this.lblFrom.Text).ToString("yyyyMMdd");
            string tDate = Convert.ToDateTime(this.lblTo.Text).ToString("yyyyMMdd");
            string type = this.cboType.SelectedValue.ToString();

            try
            {
                var dtResult = PurchaseRepository.LoadInventoryChangeList(fDate, tDate, type);
                this.DrawIVChange(dtResult);
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error While Loading Inventory Change", Log4NetLogger.LogType.Error, ex);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Row 0 is the header, so result row i goes to grid row i + 1 and the count is one more
        /// than the results; an empty result leaves only the header. For example, 3 results give 4
        /// grid rows, filled at rows 1 to 3.
        /// </summary>
        private void DrawIVChange(DataTable dtResult)
        {
            this.Grid1.Rows.Count = dtResult.Rows.Count + 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                this.Grid1.SetData(i + 1, 0, clsUtil.hdatestr2dtstr(dtResult.Rows[i]["HDATE"].ToString()));
                this.Grid1.SetData(i + 1, 1, dtResult.Rows[i]["HNO"].ToString());
                this.Grid1.SetData(i + 1, 2, dtResult.Rows[i]["TYPE"].ToString());
                this.Grid1.SetData(i + 1, 3, clsUtil.str2float(dtResult.Rows[i]["TOTAL"].ToString(), false));
                this.Grid1.SetData(i + 1, 4, Convert.ToDateTime(dtResult.Rows[i]["REG_DATE"].ToString()).ToString("d"));
                this.Grid1.SetData(i + 1, 5, dtResult.Rows[i]["REMA"].ToString());
                this.Grid1.Rows[i + 1].UserData = dtResult.Rows[i];
            }
        }

        #endregion

        #region 新增，修改，删除

        /// <summary>
        /// The list is reloaded after the editor closes, whatever the dialog result.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_OPER_IVCHANGE_N frmChange = new F_OPER_IVCHANGE_N())
            {
                frmChange.ShowDialog();
                LoadIVChangeData();
            }
        }

        private void btnChange_MouseClick(object sender, MouseEventArgs e)
        {
            // Row 0 is the header, so a selection on it stops here as well.
            if (this.Grid1.Row < 1) return;

            // This is the DataRow stored by DrawIVChange; its three key columns identify the
            // record for the editor.
            DataRow r = this.Grid1.Rows[this.Grid1.Row].UserData as DataRow;
            string _Type = r["HTYPE"].ToString();
            string _Date = r["HDATE"].ToString();
            string _No = r["HNO"].ToString();

            // Any exception while creating or showing the editor is answered only with a message
            // dialog, without logging.
            try
            {
                using (F_OPER_IVCHANGE_N frmChange = new F_OPER_IVCHANGE_N(_Type, _Date, _No))
                {
                    frmChange.ShowDialog();
                    LoadIVChangeData();
                }
            }
            catch
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5433")))
                {
                    frmMessage.ShowDialog();
                }
            }
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.Grid1.Row < 1) return;

            using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.YN))
            {
                // Deletion goes ahead only when the confirmation dialog returns OK.
                if (frmMessage.ShowDialog() == DialogResult.OK)
                {
                    this.DeleteIVChange();
                }
            }
        }

        /// <summary>
        /// The deleted row is the grid's current row, which btnDelete_MouseClick has already
        /// checked against the header.
        /// </summary>
        private void DeleteIVChange()
        {
            DataRow data = this.Grid1.Rows[this.Grid1.Row].UserData as DataRow;

            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            // Single quotes in each key value are doubled so they stay inside the quoted SQL
            // literals.
            SB.AppendLine(string.Format("DELETE SAH WHERE HTYPE = '{0}' AND HDATE = '{1}' AND HNO = '{2}'", data["HTYPE"].ToString().Replace("'", "''"), data["HDATE"].ToString().Replace("'", "''"), data["HNO"].ToString().Replace("'", "''")));

            DBManager _DB = cGlobal.GetDBManager("COMMON");
            // A true result reloads the list; otherwise a message dialog is shown and the grid is
            // left unchanged.
            if (_DB.ExecuteQuery(SB.ToString()))
            {
                LoadIVChangeData();
            }
            else
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    frmMessage.ShowDialog();
                }
            }
        }

        #endregion

        #region Button Event: 关闭

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 类型选择

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadIVChangeData();
        }

        #endregion

        #region Move Button

        /// <summary>
        /// Each click scrolls the grid view by five rows without moving the selection.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.Grid1.TopRow = this.Grid1.TopRow - 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.Grid1.TopRow = this.Grid1.TopRow + 5;
        }

        #endregion
    }
}
