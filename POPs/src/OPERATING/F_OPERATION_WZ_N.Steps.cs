/*
 * Runs a step-by-step wizard whose steps come from an XML config: the WzFlow table gives the order
 * and the WzForms table maps each step code to a form class name. ShowWZForm builds the form for
 * the step at formIndex by reflection, centres it over this window and replaces the previous
 * step's form. The Next button advances only when the current step's ProcessWizzard returns true,
 * Prev steps back without that check, and the close button shuts everything down.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_WZ_N : POSForm
    {
        public F_OPERATION_WZ_N()
        {
            // The config must load before the Shown event, because ShowWZForm reads its tables; a
            // read failure is rethrown, so the wizard is never built.
            InitializeComponent();
            configInfo = new DataSet();
            try
            {
                configInfo.ReadXml("POPsWizardConfig.xml", XmlReadMode.ReadSchema);

            }
            catch
            {
                throw;
            }
        }

        private void F_OPERATION_WZ_N_Shown(object sender, EventArgs e)
        {
            this.ShowWZForm();
        }

        private void ShowWZForm()
        {
            // The WzFlow view is sorted by SNO, so formIndex 0 is the lowest SNO, not the first
            // row in the file.
            DataTable dtWzFlow = this.configInfo.Tables["WzFlow"];
            DataTable dtWzForms = this.configInfo.Tables["WzForms"];
            dtWzFlow.DefaultView.Sort = "SNO";

            string formCode = dtWzFlow.DefaultView[formIndex]["CODE"].ToString();
            // Quotes are doubled so the code is a valid filter literal; only the first matching
            // WzForms row is used.
            DataRow drWzForm = dtWzForms.Select(string.Format("CODE = '{0}'", formCode.Replace("'", "''")))[0];

            string languageId = drWzForm["LANGUAGEID"].ToString();


            // 表示するフォームクラスのインスタンス生成
            string formName = drWzForm["FORMNAME"].ToString();
            // Type.GetType returns null for a name it cannot resolve; CreateInstance then throws,
            // and the catch below shows that as a message.
            Type frmType = Type.GetType(formName);

            try
            {
                IWizardForm form = Activator.CreateInstance(frmType) as IWizardForm;

                if (form == null)
                    throw new Exception("");

                // The new form is created and positioned before the old one closes, so the old
                // step stays open if anything here throws.
                form.ChangeWzForm();
                
                System.Windows.Forms.Form sForm = form.GetFormInstance();
                sForm.Owner = this;

                this.SetLocation(sForm);

                if (currentWzForm != null)
                    currentWzForm.GetFormInstance().Close();

                currentWzForm = form;

                sForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 親フォームと同じ場所にフォームを出力する
        /// </summary>
        /// <param name="form"></param>
        private void SetLocation(System.Windows.Forms.Form form)
        {
            form.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // Centres the child over this form: a 1024x768 parent at (0,0) and an 800x600 child
            // give (112, 84).
            form.Location = new Point(
                this.Location.X + (this.Width / 2) - (form.Width / 2),
                this.Location.Y + (this.Height / 2) - (form.Height / 2));
        }

        private void btnPrev_MouseUp(object sender, MouseEventArgs e)
        {
            if (formIndex > 0)
            {
                formIndex--;
                ShowWZForm();
            }
        }

        private void btnNext_MouseUp(object sender, MouseEventArgs e)
        {
            // Only steps before the last one advance here; the last step goes to the else branch,
            // which closes the wizard.
            if (formIndex + 1 < configInfo.Tables["WzFlow"].Rows.Count)
            {
                if (currentWzForm != null)
                {
                    // A false result keeps formIndex unchanged and shows message 5638.
                    if (currentWzForm.ProcessWizzard())
                    {
                        formIndex++;
                        ShowWZForm();
                        return;
                    }
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        msg.ShowDialog();
                    }
                }
            }
            else
            {
                if (currentWzForm != null
                    && currentWzForm.ProcessWizzard())
                {
                    currentWzForm.GetFormInstance().Close();
                }
                // The wizard closes even when ProcessWizzard returns false, though the step form
                // then stays open.
                this.Close();
            }
        }

        private void pbbImgButton1_Click(object sender, EventArgs e)
        {
            if (currentWzForm != null)
            {
                // Closes without calling ProcessWizzard, so the current step's input is not
                // processed.
                currentWzForm.GetFormInstance().Close();
            }
            this.Close();
        }
    }
}
