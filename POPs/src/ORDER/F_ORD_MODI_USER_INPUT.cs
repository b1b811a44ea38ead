/*
 * A dialog that collects a modifier name, an additional item and a price, stores them in the
 * database and hands the result back as a six-slot object array. The additional item either comes
 * from a list the caller loads with LoadAddType, picked through the selection dialog, or is typed
 * in when custom input is chosen. On Accept, updateModifier writes the price or custom item to the
 * database, fills the array read by GetUserModifierEntity, and closes the form by setting
 * DialogResult. Values from a custom entry are saved to the ini file and restored on the next
 * Load.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.ORDER
{
    public partial class F_ORD_MODI_USER_INPUT : ZENMETOR.Util.POSForm
    {
        #region Varialble
        /// <summary>
        /// Stays null until updateModifier runs; slots are [0]="9999", [1]="999999", [2] additional
        /// code, [3] additional item text, [4] modifier name, [5] price text.
        /// </summary>
        private object[] objUserModifierEntity;
        /// <summary>
        /// Filled only by LoadAddType and passed to the selection dialog, so the list there is
        /// empty unless LoadAddType ran first.
        /// </summary>
        private DataTable m_dtAddType = new DataTable();
        private string m_strformat = string.Empty;
        #endregion

        public F_ORD_MODI_USER_INPUT(int type)
        {
            InitializeComponent();
            clsConfig.getformat("110", ref m_strformat);
            txtEntityName.Focus();
        }

        #region Form
        /// <summary>
        /// The designer sets rdoDefault.Checked before attaching CheckedChanged, so no event fires
        /// at startup; the explicit call below sets the enabled state of the text box and the "..."
        /// button.
        /// </summary>
        private void F_ORD_MODI_USER_INPUT_Load(object sender, EventArgs e)
        {
            txtEntityName.Focus();
            txtEntityName.Text = clsUtil.readini("USERMODIFIER", "ITEM");
            txtAdditionalItem.Text = clsUtil.readini("USERMODIFIER", "ADDITIONALITEM");
            txtEntityPrice.Text = clsUtil.readini("USERMODIFIER", "PRICE");
            rdoAdditionalType_CheckedChanged(null, null);

            pbVirtualKeyboard1.StartHook(this);
        }
        #endregion

        #region Public Method

        /// <summary>
        /// The join matches ADDITIONAL_CODE to BASH_CODE plus BASD_CODE, so 'MA' and 999 give
        /// 'MA999'. That custom row is excluded here, so items typed by the user never appear in
        /// the selection list.
        /// </summary>
        public int LoadAddType()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT MEA.MODIFIER_ECODE, MEA.ADDITIONAL_CODE, MEA.PRICE");
            sbQuery.AppendLine("     , BD.NAME AS ADDTYPENAME");
            sbQuery.AppendLine("FROM MODIFIER_ENTITY_ADDITIONAL MEA");
            sbQuery.AppendLine("INNER JOIN BAS_D BD");
            sbQuery.AppendLine("ON MEA.ADDITIONAL_CODE = BD.BASH_CODE + CONVERT(VARCHAR, BASD_CODE)");
            sbQuery.AppendLine("WHERE MEA.MODIFIER_ECODE = '999999'");
            sbQuery.AppendLine("AND BD.HIDE = '0'");
            sbQuery.AppendLine("AND MEA.DSPCHK = '1'");
            sbQuery.AppendLine("AND MEA.ADDITIONAL_CODE <> 'MA999'");
            sbQuery.AppendLine("ORDER BY MEA.ADDITIONAL_CODE");
            return clsDBProcess.DBSelect(sbQuery.ToString(), m_dtAddType, true, true);
        }

        public object[] GetUserModifierEntity()
        {
            return objUserModifierEntity;
        }
        #endregion

        #region 이벤트

        /// <summary>
        /// Name and additional item are required; a blank price becomes "0.00" before
        /// updateModifier reads it.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (txtEntityName.Text.Trim() == string.Empty || txtAdditionalItem.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301"))) form.ShowDialog();
            }
            else
            {
                if (txtEntityPrice.Text.Trim() == string.Empty)
                {
                    txtEntityPrice.Text = "0.00";
                    updateModifier();
                }
                else
                {
                    updateModifier();
                }
            }
        }

        /// <summary>
        /// A selected item (Default checked with a Tag set) only updates that item's stored price.
        /// Any other case, including Default with no selection yet, takes the custom path and uses
        /// the typed text as the item.
        /// </summary>
        private void updateModifier()
        {
            objUserModifierEntity = new object[6];
            objUserModifierEntity[0] = "9999";
            objUserModifierEntity[1] = "999999";
            if (rdoDefault.Checked && txtAdditionalItem.Tag != null)
            {
                // The Tag holds the row from the selection dialog: element 0 is the additional
                // code and element 3 its display text.
                objUserModifierEntity[2] = ((string[])txtAdditionalItem.Tag)[0];
                objUserModifierEntity[3] = ((string[])txtAdditionalItem.Tag)[3];
                objUserModifierEntity[4] = txtEntityName.Text.Trim();
                objUserModifierEntity[5] = txtEntityPrice.Text.Trim() == string.Empty ? "0" : txtEntityPrice.Text.Trim();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE MODIFIER_ENTITY_ADDITIONAL");
                sb.AppendLine("SET PRICE = @price ");
                sb.AppendLine("WHERE MODIFIER_ECODE = '999999'");
                sb.AppendLine("  AND ADDITIONAL_CODE = @code");

                SqlCommand updateCommand = new SqlCommand();
                updateCommand.Parameters.AddWithValue("@price", txtEntityPrice.Text.Trim());
                updateCommand.Parameters.AddWithValue("@code", ((string[])txtAdditionalItem.Tag)[0] ?? string.Empty);
                updateCommand.CommandText = sb.ToString();

                // A failed update shows a message, but the form still ends with DialogResult.OK
                // below.
                if (!cGlobal.GetDBManager("COMMON").ExecuteQuery(updateCommand))
                {
                    using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638"))) form.ShowDialog();
                }
            }
            else
            {
                // Upserts the two linked rows: BAS_D 'MA'/'999' gets the typed name, and
                // MODIFIER_ENTITY_ADDITIONAL '999999'/'MA999' gets the price; the join in
                // LoadAddType ties them together.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("IF (SELECT COUNT(*) FROM BAS_D ");
                sb.AppendLine("           WHERE BASH_CODE = 'MA' ");
                sb.AppendLine("           AND BASD_CODE = '999') = '1'");
                sb.AppendLine("BEGIN");
                sb.AppendLine("  UPDATE BAS_D SET NAME = @name ");
                sb.AppendLine("    WHERE BASH_CODE = 'MA' AND BASD_CODE = '999'");
                sb.AppendLine("END");
                sb.AppendLine("ELSE");
                sb.AppendLine("	INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE)");
                sb.AppendLine("    VALUES ('MA', '999', @name, '0')");
                sb.AppendLine("");
                sb.AppendLine("IF (SELECT COUNT(*) FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_ECODE = '999999' AND ADDITIONAL_CODE = 'MA999') = '1'");
                sb.AppendLine("BEGIN");
                sb.AppendLine("    UPDATE MODIFIER_ENTITY_ADDITIONAL SET PRICE = @price ");
                sb.AppendLine("    WHERE MODIFIER_ECODE = '999999' AND ADDITIONAL_CODE = 'MA999' ");
                sb.AppendLine("END");
                sb.AppendLine("ELSE ");
                sb.AppendLine("    INSERT INTO MODIFIER_ENTITY_ADDITIONAL (MODIFIER_HCODE,MODIFIER_ECODE, ADDITIONAL_CODE, DSPCHK, PRICE, COST, QTY, IVCONVERT)");
                sb.AppendLine("    VALUES ('9999','999999','MA999', '1', @price, '0.000', '0.000', '0.000')");

                SqlCommand command = new SqlCommand();
                // The assignment to Value replaces what AddWithValue stored, so @name carries the
                // trimmed item text.
                command.Parameters.
                    AddWithValue("@name", SqlDbType.NVarChar).Value = txtAdditionalItem.Text.Trim();
                command.Parameters.AddWithValue("@price", txtEntityPrice.Text.Trim());
                command.CommandText = sb.ToString();
                // Slots 2 to 5 are filled only when the query succeeds. On failure they stay null,
                // and the check below shows the message and returns without closing the form.
                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(command))
                {
                    objUserModifierEntity[2] = "MA999";
                    objUserModifierEntity[3] = txtAdditionalItem.Text.Trim();
                    objUserModifierEntity[4] = txtEntityName.Text.Trim();
                    objUserModifierEntity[5] = txtEntityPrice.Text.Trim() == string.Empty ? "0" : txtEntityPrice.Text.Trim();
                }

                if (string.IsNullOrEmpty(objUserModifierEntity[4]?.ToString()) || string.IsNullOrEmpty(objUserModifierEntity[3]?.ToString()) || string.IsNullOrEmpty(objUserModifierEntity[5]?.ToString()))
                {
                    using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301"))) form.ShowDialog();
                    return;
                }

                // Only the custom path saves these values; Load reads them back into the three
                // text boxes.
                clsUtil.writeini("USERMODIFIER", "ITEM", objUserModifierEntity[4].ToString());
                clsUtil.writeini("USERMODIFIER", "ADDITIONALITEM", objUserModifierEntity[3].ToString());
                clsUtil.writeini("USERMODIFIER", "PRICE", objUserModifierEntity[5].ToString());
            }
            
            
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shared by both radio buttons. Custom input enables typing and disables the "..." picker;
        /// Default does the reverse.
        /// </summary>
        private void rdoAdditionalType_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCustInput.Checked == true)
            {
                txtAdditionalItem.Enabled = true;
                btnSelectAdditonalItem.Enabled = false;
                txtAdditionalItem.Focus();
            }
            else
            {
                txtAdditionalItem.Enabled = false;
                btnSelectAdditonalItem.Enabled = true;
            }
        }

        /// <summary>
        /// The chosen row's element 0 is turned into display text by codeval; if that throws,
        /// element 3 is used instead. The whole row is kept in Tag for updateModifier, and element
        /// 4 fills the price box.
        /// </summary>
        private void btnSelectAdditonalItem_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_ORD_MODI_USER_SELECT_N form = new F_ORD_MODI_USER_SELECT_N(m_dtAddType))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        txtAdditionalItem.Text = clsConfig.codeval(form.GetResult()[0].ToString());
                    }
                    catch
                    {
                        txtAdditionalItem.Text = form.GetResult()[3].ToString();
                    }

                    txtAdditionalItem.Tag = form.GetResult();
                    txtEntityPrice.Text = form.GetResult()[4].ToString();
                }

            }

        }
        #endregion
    }
}
