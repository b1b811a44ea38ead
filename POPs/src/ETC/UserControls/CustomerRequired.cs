/*
 * User control asking for a customer's phone number, with a country dial-code list filled on Load;
 * Back and the close icon both set the result field to Cancel.
 */
using ZENMETOR.Util;
using Models;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace POPs.ETC.UserControls
{
    public partial class CustomerRequired : UserControl
    {
        List<ISO3166Country> countries;
        DialogResult result;

        public CustomerRequired()
        {
            InitializeComponent();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.F5);
        }

        private void CustomerRequired_Load(object sender, EventArgs e)
        {
            countries = Models.ISO3166.GetCollection().ToList();
            cboCountry.DisplayMember = "Text";
            foreach (var country in countries)
                cboCountry.Items.Add(new { Text = country.Name + " (+" + country.DialCodes[0] + ")", Value = country.DialCodes[0] });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            result = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
