/*
 * Lets the user pick a country dial code and type a phone number, then either reuses a matching
 * customer from the loaded list or inserts a new one, handing its code and phone back through
 * public fields with DialogResult OK. On load a map from display text "Name (+code)" to each
 * country's first dial code is bound to the combo box, and the last chosen code is restored from
 * an ini file. The customer DataSet in m_customers feeds the autocomplete suggestions, the
 * existence checks and the row lookup after adding, and UpdateCustomerList refreshes it. Dial code
 * "966" is special: the stored phone keeps a leading "0", the dial box shows "966 (0)" and the
 * typed number drops that "0".
 */
#region

using ZENMETOR.Util;
using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Models;
using Models.RawModels;
using POPs.UTIL;

#endregion

namespace POPs.Settle
{
    public partial class F_CUSTOMER_NUMBER : ZENMETOR.Util.POSForm
    {
        #region Constructor

        private ISO3166Country[] countries;
        /// <summary>
        /// Read by the caller after DialogResult OK: taken from the matched row, or from the newly
        /// inserted customer.
        /// </summary>
        public string customerCode = "";
        public string customerPhone = "";

        #endregion Constructor
        /// <summary>
        /// Display text to first dial code, filled in Load; every handler indexes it with
        /// cboCountry.SelectedItem, so it needs Load to have run and an item to be selected. A
        /// repeated display text would make Add throw.
        /// </summary>
        Dictionary<string, string> keyValue;
        #region Constructor

        public F_CUSTOMER_NUMBER()
        {
            InitializeComponent();
            // Runs after InitializeComponent because tbCustomerPhone exists only from then on.
            InitializeEvents();
        }

        private void InitializeEvents()
        {
            // Raised by the autocomplete box when a suggestion is picked; the handler fills the
            // name and country from that customer's row.
            tbCustomerPhone.selectedValueChanged += SelectedValuechanged;
        }

        private DataSet m_customers { get; set; }

        #endregion Constructor

        #region Functions

        private void F_CUSTOMER_NUMBER_Load(object sender, EventArgs e)
        {
            UpdateCustomerList();
            // Only countries with dial codes are kept, so DialCodes.First() below has a list to
            // read.
            countries = ISO3166.GetCollection().Where(m => m.DialCodes != null).ToArray();
            keyValue = new Dictionary<string, string>();
            foreach (var country in countries.Where(m => m.DialCodes != null))
            {
                keyValue.Add(country.Name + " (+" + country.DialCodes.First() + ")", country.DialCodes.First());
            }
            this.cboCountry.DataSource = new BindingSource(keyValue.Keys, null);
            var index = 0;

            // The saved value is the bare dial code written by cboCountry_SelectedValueChanged,
            // such as "44", so it is matched against the map's values, not its keys.
            var cnt = clsUtil.readini("UltraMsg", "LastSelectedCountry");
            if (string.IsNullOrWhiteSpace(cnt))
            {
                // Without a saved country, the entry whose code equals the store's dial code is
                // chosen, with 0 passed to Util.TryProxy as the alternative index.
                cboCountry.SelectedIndex = Util.TryProxy(() => cboCountry.Items.IndexOf(keyValue.Where(m => m.Value == Util.GetStoreDialCode()).FirstOrDefault().Key), 0);
                return;
            }
            else
            {
                index = cboCountry.Items.IndexOf(keyValue.Where(m => m.Value == cnt).FirstOrDefault().Key);
                // A code no longer in the list gives an index below zero, and the first country is
                // used instead.
                if (index < 0)
                    cboCountry.SelectedIndex = 0;
                else
                    cboCountry.SelectedIndex = index;
            }
            if (keyValue[cboCountry.SelectedItem.ToString()] == "966")
                tbDialNumber.Text = keyValue[cboCountry.SelectedItem.ToString()] + " (0)";
            else
                tbDialNumber.Text = keyValue[cboCountry.SelectedItem.ToString()];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; the caller sees Cancel and the
            // result fields stay empty.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }

        private async void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateNumber(tbCustomerPhone.Text))
                {
                    PME_Common.ShowMessageDialog(7470);
                    return;
                }
                // Builds the full international number, e.g. code "966" with "0501234567" gives
                // "+966501234567", and code "44" with "7700900123" gives "+447700900123".
                var number = "+" + keyValue[cboCountry.SelectedItem.ToString()] +
                                 ((keyValue[cboCountry.SelectedItem.ToString()] == "966" && tbCustomerPhone.Text.StartsWith("0")) ? tbCustomerPhone.Text.Substring(1) : tbCustomerPhone.Text);
                // This check runs only when config code 191 reads "1"; when
                // UltraMsgController.ValidateNumber returns true, a Yes/No message is shown and No
                // stops the add.
                if (clsConfig.codevals("191", 1) == "1" && await UltraMsgController.ValidateNumber(number))
                {
                    using (var frm = new F_BAS_MESSAGE("", clsConfig.getmsg("8882"), clsConfig.getmsg("1780"), clsConfig.getmsg("6850")))
                    {
                        if (frm.ShowDialog() == DialogResult.No)
                            return;
                    }
                }
                if (isExists(tbCustomerPhone.Text))
                {
                    // The existing number is shown as "+code number"; any answer other than OK
                    // leaves the dialog open without a result.
                    using (var frm = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(7352), "+" + keyValue[cboCountry.SelectedItem.ToString()] + " " + tbCustomerPhone.Text), clsConfig.getmsg(5504), clsConfig.getmsg(6850)))
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
                            return;
                    }
                    // Takes the first row whose PHONE matches the bare, stored or "+code number"
                    // form, without checking DialNumber.
                    var row = m_customers.Tables[0].Rows.Cast<DataRow>().Where(m => m["PHONE"].ToString() == tbCustomerPhone.Text || m["PHONE"].ToString() == StoredPhone(tbCustomerPhone.Text) || m["PHONE"].ToString() == "+" + keyValue[cboCountry.SelectedItem.ToString()] + " " + tbCustomerPhone.Text).FirstOrDefault();
                    customerCode = row["CUSTOMER_CODE"].ToString();
                    customerPhone = row["PHONE"].ToString();
                }
                else
                {

                    CustomerInfo model = new CustomerInfo();
                    // A blank name becomes "Guests N", where N counts rows already marked with
                    // NOTE1 '$Guests$', e.g. three earlier guests give "Guests 3"; the new row
                    // gets the same mark.
                    if (string.IsNullOrWhiteSpace(tbCustomerName.Text))
                    {
                        var sb = new StringBuilder();
                        sb.AppendLine("SELECT 'Guests ' + CAST(COUNT(*) AS varchar) as Name");
                        sb.AppendLine("FROM CUSTOMER");
                        sb.AppendLine("WHERE NOTE1 = '$Guests$'");
                        tbCustomerName.Text = clsDBProcess.DBSelect(sb.ToString(), true);
                        model.Note = "$Guests$";
                    }
                    model.LastName = tbCustomerName.Text.Trim();
                    // With code 966, "501234567" is saved as "0501234567"; other codes keep the
                    // number as typed.
                    model.Phone = StoredPhone(tbCustomerPhone.Text.Trim());
                    model.DialNumber = keyValue[cboCountry.SelectedItem.ToString()].Trim();
                    customerCode = CustomerRepository.InsertCustomer(model);
                    // Reloads the list so the suggestions and later existence checks include the
                    // new customer.
                    UpdateCustomerList();
                    customerPhone = model.Phone;
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception)
            {
                // Any exception shows message 5827 and leaves the dialog open with DialogResult
                // unset.
                PME_Common.ShowMessageDialog(5827);
            }
        }

        private void LoadSuggestionList()
        {
            // Suggestions are the distinct PHONE values; a DBNull cell turns into an empty string,
            // not null.
            var arr = m_customers.Tables[0].Rows.OfType<DataRow>().Select(m => m["PHONE"] == null ? null : m["PHONE"].ToString()).Distinct().ToArray();
            tbCustomerPhone.Values = arr;
        }

        private string StoredPhone(string number)
        {
            // The form saved in PHONE: for 966 a single leading "0" is kept, others stay bare.
            return keyValue[cboCountry.SelectedItem.ToString()] == "966" && !number.StartsWith("0") ? "0" + number : number;
        }

        private bool isExists(string number)
        {
            // Numbers for the store's own country are stored bare. Other countries are matched as
            // "+code number", with one space between, or in the stored form with their dial code.
            if (keyValue[cboCountry.SelectedItem.ToString()] == OtherRepository.GetStoreInfo().CountryCode)
                return m_customers.Tables[0].Rows.OfType<DataRow>().Cast<DataRow>().Any(m => m["PHONE"].ToString() == number || m["PHONE"].ToString() == StoredPhone(number));
            else
                return m_customers.Tables[0].Rows.OfType<DataRow>().Cast<DataRow>().Any(m => m["PHONE"].ToString() == "+" + keyValue[cboCountry.SelectedItem.ToString()] + " " + number || (m["PHONE"].ToString() == StoredPhone(number) && m["DialNumber"].ToString() == keyValue[cboCountry.SelectedItem.ToString()]));
        }

        /// <summary>
        /// True when the text holds a run of at least seven consecutive digits anywhere:
        /// "abc1234567" passes, "123-4567" fails.
        /// </summary>
        private bool ValidateNumber(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                return false;

            if (Regex.IsMatch(number, "[0-9]{7,}"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Widens the drop-down to the widest item's measured text, adding the scroll bar width
        /// when there are more items than MaxDropDownItems; it never narrows it.
        /// </summary>
        private void AdjustWidthComboBox_DropDown(object sender, EventArgs e)
        {
            var senderComboBox = (POSComboBox)sender;
            var width = senderComboBox.DropDownWidth;
            var g = senderComboBox.CreateGraphics();
            var font = senderComboBox.Font;
            var vertScrollBarWidth =
                (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems)
                ? SystemInformation.VerticalScrollBarWidth : 0;

            var itemsList = senderComboBox.Items.Cast<object>().Select(item => item.ToString());
            foreach (var s in itemsList)
            {
                var newWidth = (int)g.MeasureString(s, font).Width
                               + vertScrollBarWidth;
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
            g.Dispose();
            senderComboBox.DropDownWidth = width;
        }

        public void UpdateCustomerList()
        {
            m_customers = CustomerRepository.GetAllCustomers(false);
            LoadSuggestionList();
        }

        #endregion Functions

        /// <summary>
        /// Bound to SelectionChangeCommitted, so it runs on user choices only, and is also called
        /// directly with null arguments after a suggestion is picked, which is why the arguments
        /// are not used.
        /// </summary>
        private void cboCountry_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboCountry.SelectedIndex == -1)
                return;
            if (keyValue[cboCountry.SelectedItem.ToString()] == "966")
            {
                tbDialNumber.Text = keyValue[cboCountry.SelectedItem.ToString()] + " (0)";
                tbCustomerPhone.Text = tbCustomerPhone.Text.StartsWith("0") ? tbCustomerPhone.Text.Substring(1) : tbCustomerPhone.Text;
            }
            else
                tbDialNumber.Text = keyValue[cboCountry.SelectedItem.ToString()];
            // Saves the bare code that Load looks up again when the form next opens.
            clsUtil.writeini("UltraMsg", "LastSelectedCountry", keyValue[cboCountry.SelectedItem.ToString()]);
        }

        /// <summary>
        /// The name is editable again on every edit and is locked only when the text matches a
        /// loaded customer's PHONE exactly.
        /// </summary>
        private void tbCustomerPhone_TextChanged(object sender, EventArgs e)
        {
            tbCustomerName.ReadOnly = false;
            if (string.IsNullOrWhiteSpace(tbCustomerPhone.Text))
                return;
            if (!ValidateInput())
            {
                if (string.IsNullOrEmpty(tbCustomerPhone.Text))
                    return;
                // Assigning Text raises TextChanged again, so the shortened text is rechecked by a
                // nested call of this handler.
                tbCustomerPhone.Text = tbCustomerPhone.Text.Remove(tbCustomerPhone.Text.Length - 1);
            }
            if (IsCustomerExists(tbCustomerPhone.Text))
            {
                tbCustomerName.ReadOnly = true;
                // For 966 the leading "0" is removed because the dial box already shows it as
                // "(0)".
                if (keyValue[cboCountry.SelectedItem.ToString()] == "966")
                    tbCustomerPhone.Text = tbCustomerPhone.Text.StartsWith("0") ? tbCustomerPhone.Text.Substring(1) : tbCustomerPhone.Text;
                customerPhone = tbCustomerPhone.Text;
            }
        }

        /// <summary>
        /// Plain input must parse as a long; the default parse also accepts surrounding spaces and
        /// a leading sign, and fails past 19 digits.
        /// </summary>
        private bool ValidateInput()
        {
            try
            {
                if (!tbCustomerPhone.Text.StartsWith("+"))
                {
                    long n;
                    return long.TryParse(tbCustomerPhone.Text, out n);
                }
                else
                {
                    // Text such as "+44 7700900123" selects the country whose code is "44" and
                    // leaves "7700900123" in the box; this Text assignment also raises TextChanged
                    // in a nested call.
                    cboCountry.SelectedIndex = cboCountry.Items.IndexOf(keyValue.Where(m => (m.Value == tbCustomerPhone.Text.Split(' ')[0].Replace("+", ""))).FirstOrDefault().Key);
                    tbCustomerPhone.Text = tbCustomerPhone.Text.Replace(tbCustomerPhone.Text.Split(' ')[0], "").Trim();
                    long n;
                    return long.TryParse(tbCustomerPhone.Text, out n);
                }
            }
            catch
            {
                // Any exception counts as invalid, so the caller removes the last typed character.
                return false;
            }
        }

        private void SelectedValuechanged(object sender, EventArgs e)
        {
            // Finds the row whose Phone equals the suggestion under the cursor, compared as text.
            var customerRow = m_customers.Tables[0].Rows.OfType<DataRow>().Where(m => (m["Phone"] == null ? null : m["Phone"].ToString()) == tbCustomerPhone.HoverValue).FirstOrDefault();

            tbCustomerName.Text = (customerRow["LASTNAME"] == null ? null : customerRow["LASTNAME"].ToString());
            if (!string.IsNullOrWhiteSpace(customerRow["DialNumber"] == null ? null : customerRow["DialNumber"].ToString()))
            {
                // A row with a DialNumber selects its country, and the direct call refreshes the
                // dial box and saved country, since setting SelectedItem from code does not raise
                // SelectionChangeCommitted.
                cboCountry.SelectedItem = keyValue.ToList().Where(m => m.Value == (customerRow["DialNumber"] == null ? null : customerRow["DialNumber"].ToString())).FirstOrDefault().Key;
                cboCountry_SelectedValueChanged(null, null);
            }
            else
            {
                var phone = customerRow["PHONE"] == null ? null : customerRow["PHONE"].ToString();
                // Without DialNumber, a PHONE of the form "+code number" is split and the row
                // rewritten in stored form, e.g. "+966 501234567" becomes PHONE "0501234567" with
                // DialNumber "966".
                var ss = phone.Split(' ');
                if (ss.Length > 1)
                {
                    var customer = new CUSTOMER();
                    customer.CUSTOMER_CODE = (customerRow["CUSTOMER_CODE"] == null ? null : customerRow["CUSTOMER_CODE"].ToString());
                    customer.PHONE = (ss[0].Substring(1) == "966" ? "0" + ss[1] : ss[1]);
                    customer.DialNumber = ss[0].Substring(1);
                    CustomerRepository.InsertOrUpdate(customer);
                    UpdateCustomerList();
                    tbCustomerName.ReadOnly = true;
                }
            }
            tbCustomerName.ReadOnly = true;
        }

        public bool IsCustomerExists(string phone)
        {
            // Exact text comparison with no formatting, so "0501234567" and "501234567" count as
            // different numbers.
            return m_customers.Tables[0].Rows.OfType<DataRow>().Where(m => (m["Phone"] == null ? null : m["Phone"].ToString()) == phone).Any();
        }
    }
}
