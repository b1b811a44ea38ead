/*
 * Loads the WhatsApp messaging settings screen: it fetches the account's message templates, splits
 * them into message and notification lists, and fills the template pickers, on/off switches and
 * parameter boxes from values read through clsConfig.codevals under the CF194 and CF195 codes.
 * LoadForm sets the order: LoadTemplates, then ReloadTemplateLists, then LoadOptions (which calls
 * LoadSelectedTemplates first), then ReloadViews to redraw the template previews. After that it
 * restores the catalog section, which only loads catalogs and the fixed order-type choice when a
 * business manager id is stored. Several UI handlers are invoked directly with null arguments so
 * dependent controls match the loaded state without any user action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Pipe.WebApps;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using Models.CSharp;
using Models;
using Models.Enum;
using Newtonsoft.Json;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_METAWHATSAPP_OPTIONS : POSForm
    {
        private Store _Store;

        private System.ComponentModel.IContainer components;
        private PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private PBBImgButton btnMetaSave;
        private TabControl tbControl;
        private TabPage tabDineIn;
        private TabPage tabQuickServe;
        private TabPage tabDelivery;
        private TabPage tabDriveThru;
        private PBLinePanel pbLinePanel3;
        private PBIconCheckedButton chkSendReceiptDineIn;
        private POSTextBox tbDineInReceiptParams;
        private POSLabel posLabel5;
        private POSLabel posLabel6;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        private PBLinePanel pbLinePanel2;
        private PBIconCheckedButton chkSendCustomerOrderDineIn;
        private POSTextBox tbDineInCustomerOrderParams;
        private POSTextBox rtbDineInCustomerOrderTemplateView;
        private POSComboBox cboDineInCustomerOrderTemplates;
        private POSTextBox rtbDineInReceiptTemplateView;
        private POSComboBox cboDineInReceiptTemplates;
        private PBBImgButton btnRefresh;
        private PBBImgButton btnGenerateDefaultTemplates;
        private POSLabel posLabel7;
        private POSLabel posLabel8;
        private PBLinePanel pbLinePanel5;
        private POSTextBox rtbQServeCustomerOrderTemplateView;
        private POSComboBox cboQServeCustomerOrderTemplates;
        private PBIconCheckedButton chkSendCustomerOrderQServe;
        private POSTextBox tbQServeCustomerOrderParams;
        private PBLinePanel pbLinePanel6;
        private POSTextBox rtbQServeReceiptTemplateView;
        private POSComboBox cboQServeReceiptTemplates;
        private PBIconCheckedButton chkSendReceiptQServe;
        private POSTextBox tbQServeReceiptParams;
        private POSLabel posLabel9;
        private POSLabel posLabel10;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        private PBLinePanel pbLinePanel1;
        private POSTextBox rtbDriveThruCustomerOrderTemplateView;
        private POSComboBox cboDriveThruCustomerOrderTemplates;
        private PBIconCheckedButton chkSendCustomerOrderDriveThru;
        private POSTextBox tbDriveThruCustomerOrderParams;
        private PBLinePanel pbLinePanel4;
        private POSTextBox rtbDriveThruReceiptTemplateView;
        private POSComboBox cboDriveThruReceiptTemplates;
        private PBIconCheckedButton chkSendReceiptDriveThru;
        private POSTextBox tbDriveThruReceiptParams;
        private POSLabel posLabel15;
        private POSLabel posLabel16;
        private POSLabel posLabel11;
        private POSLabel posLabel12;
        private PBLinePanel pbLinePanel7;
        private POSTextBox rtbDeliveryCustomerOrderTemplateView;
        private POSComboBox cboDeliveryCustomerOrderTemplates;
        private PBIconCheckedButton chkSendCustomerOrderDelivery;
        private POSTextBox tbDeliveryCustomerOrderParams;
        private PBLinePanel pbLinePanel8;
        private POSTextBox rtbDeliveryReceiptTemplateView;
        private POSComboBox cboDeliveryReceiptTemplates;
        private PBIconCheckedButton chkSendReceiptDelivery;
        private POSTextBox tbDeliveryReceiptParams;
        private POSLabel posLabel13;
        private POSLabel posLabel14;
        private TabPage tabDeliveryNofications;
        private POSLabel posLabel17;
        private POSLabel posLabel18;
        private PBLinePanel pbLinePanel9;
        private POSTextBox rtbArrivalTemplateView;
        private POSComboBox cboArrivalTemplates;
        private PBIconCheckedButton chkSendArrival;
        private POSTextBox tbArrivalParams;
        private PBLinePanel pbLinePanel10;
        private POSTextBox rtbDepartureTemplateView;
        private POSComboBox cboDepartureTemplates;
        private PBIconCheckedButton chkSendDeparture;
        private POSTextBox tbDepartureParams;
        private POSLabel posLabel19;
        private POSLabel posLabel20;
        private ToolTip tip;
        private PBBImgButton btnDineInCustomerOrderTemplateExample;
        private PBBImgButton btnDineInReceiptTemplateExample;
        private PBBImgButton btnQServeCustomerOrderTemplateExample;
        private PBBImgButton btnQServeReceiptTemplateExample;
        private PBBImgButton btnDriveThruCustomerOrderTemplateExample;
        private PBBImgButton btnDriveThruReceiptTemplateExample;
        private PBBImgButton btnDeliveryCustomerOrderTemplateExample;
        private PBBImgButton btnDeliveryReceiptTemplateExample;
        private PBBImgButton btnArrivalTemplateExample;
        private PBBImgButton btnDepartureTemplateExample;
        private POSLabel posLabel23;
        private POSLabel posLabel24;
        private POSLabel posLabel21;
        private POSLabel posLabel22;
        private POSLabel posLabel27;
        private POSLabel posLabel28;
        private POSLabel posLabel25;
        private POSLabel posLabel26;
        private POSLabel posLabel31;
        private POSLabel posLabel32;
        private POSLabel posLabel29;
        private POSLabel posLabel30;
        private POSLabel posLabel35;
        private POSLabel posLabel36;
        private POSLabel posLabel33;
        private POSLabel posLabel34;
        private POSLabel posLabel39;
        private POSLabel posLabel40;
        private POSLabel posLabel37;
        private POSLabel posLabel38;
        private TabPage tabWaitingListNotification;
        private PBBImgButton btnWaitingListTemplateExample;
        private PBLinePanel pbLinePanel11;
        private POSLabel posLabel41;
        private POSLabel posLabel42;
        private POSTextBox rtbWaitingListTemplateView;
        private POSComboBox cboWaitingListTemplates;
        private PBIconCheckedButton chkSendWaitingList;
        private POSTextBox tbWaitingListParams;
        private POSLabel posLabel43;
        private POSLabel posLabel44;
        private TabPage tabCatalog;
        private POSLabel posLabel45;
        private POSLabel posLabel46;
        private PBIconCheckedButton chkCatalog;
        private POSPanel posPanel1;
        private POSPanel posPanel2;
        private POSLabel posLabel60;
        private POSLabel posLabel59;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private POSLabel posLabel57;
        private TextBox tbBranchNameAR;
        private POSLabel posLabel56;
        private POSLabel posLabel55;
        private PBIconCheckedButton btnStatus;
        private POSLabel posLabel53;
        private TextBox tbBranchNameEN;
        private POSLabel posLabel54;
        private POSPanel pnlBusinessManager;
        private PBBImgButton btnGetCatalogs;
        private POSLabel posLabel48;
        private TextBox tbBusinessManagerId;
        private POSLabel posLabel47;
        private POSPanel pnlCatalogSettings;
        private POSPanel pnlOrderOptions;
        private POSPanel pnlOrderType;
        private PBIconCheckedButton chkAlwaysDelivery;
        private PBIconCheckedButton chkAlwaysDriveThru;
        private PBIconCheckedButton chkAlwaysTakeOut;
        private PBIconCheckedButton chkAlwaysReceiveOrdersAsType;
        private PBIconCheckedButton chkNewCatalog;
        private POSPanel pnlNewCatalog;
        private POSLabel posLabel51;
        private POSLabel posLabel52;
        private PBBImgButton btnCreateCatalog;
        private TextBox tbNewCatalogName;
        private POSLabel posLabel49;
        private POSLabel posLabel50;
        private POSComboBox cboActiveCatalog;
        private POSPanel pnlMetaProducts;
        private PBBImgButton btnUploadMetaMenu;
        private POSComboBox cboBranchCity;
        private POSLabel posLabel58;

        /// <summary>
        /// Every template returned by the last successful fetch; LoadTemplates replaces it
        /// wholesale, and it may become null if the fetch returns null.
        /// </summary>
        private List<Templates> _Templates = new List<Templates>();
        /// <summary>
        /// Subset offered for order and receipt messages, rebuilt from _Templates only when the
        /// fetch returns at least one template, so an empty or null fetch leaves the previous list
        /// (initially empty) in place.
        /// </summary>
        private List<Templates> _MessageTemplates = new List<Templates>();
        /// <summary>
        /// Subset offered for delivery and waiting-list notifications, rebuilt under the same rule
        /// as _MessageTemplates.
        /// </summary>
        private List<Templates> _NotificationTemplates = new List<Templates>();
        /// <summary>
        /// City choices for the branch. The Key (English name) is the ValueMember and is what is
        /// stored under CF195 index 15. The Value (Arabic name) is only displayed when the employee
        /// language is "ARA".
        /// </summary>
        private List<KeyValuePair<string, string>> Cities = new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("Riyadh", "الرياض"),
            new KeyValuePair<string, string>("Mecca", "مكة"),
            new KeyValuePair<string, string>("Dammam", "الدمام"),
            new KeyValuePair<string, string>("Medina", "المدينة المنورة"),
            new KeyValuePair<string, string>("Abha", "أبها"),
            new KeyValuePair<string, string>("Jazan", "جازان"),
            new KeyValuePair<string, string>("Buraidah", "بريدة"),
            new KeyValuePair<string, string>("Tabuk", "تبوك"),
            new KeyValuePair<string, string>("Ḥa'il", "حائل"),
            new KeyValuePair<string, string>("Sakakah", "سكاكا"),
            new KeyValuePair<string, string>("Najran", "نجران"),
            new KeyValuePair<string, string>("Arar", "عرعر"),
            new KeyValuePair<string, string>("Al Bahah", "الباحة"),
            new KeyValuePair<string, string>("Manama", "المنامة"),
            new KeyValuePair<string, string>("Muharraq", "المحرق"),
            new KeyValuePair<string, string>("Isa Town", "مدينة عيسى"),
            new KeyValuePair<string, string>("Hamad Town", "مدينة حمد"),
            new KeyValuePair<string, string>("Riffa", "الرفاع"),
            new KeyValuePair<string, string>("Juffair", "الجفير"),
            new KeyValuePair<string, string>("Budaiya", "البديع"),
            new KeyValuePair<string, string>("Sitra", "سترة"),
            new KeyValuePair<string, string>("A'ali", "عالي"),
        };

        public F_SET_METAWHATSAPP_OPTIONS()
        {
            InitializeComponent();
        }

        private void F_SET_METAWHATSAPP_OPTIONS_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs each template combo's SelectedValueChanged handler with null sender and args so the
        /// preview boxes reflect the current selections. Those handlers must therefore not read
        /// sender or e. Call this after the selections are set, as LoadForm does after LoadOptions.
        /// </summary>
        private void ReloadViews()
        {
            cboDineInReceiptTemplates_SelectedValueChanged(null, null);
            cboQServeReceiptTemplates_SelectedValueChanged(null, null);
            cboDriveThruReceiptTemplates_SelectedValueChanged(null, null);
            cboDeliveryReceiptTemplates_SelectedValueChanged(null, null);
            
            cboDineInCustomerOrderTemplates_SelectedValueChanged(null, null);
            cboQServeCustomerOrderTemplates_SelectedValueChanged(null, null);
            cboDriveThruCustomerOrderTemplates_SelectedValueChanged(null, null);
            cboDeliveryCustomerOrderTemplates_SelectedValueChanged(null, null);

            cboDepartureTemplates_SelectedValueChanged(null, null);
            cboArrivalTemplates_SelectedValueChanged(null, null);

        }

        /// <summary>
        /// Restores the chosen template names. CF194 index 6 (receipts) and 7 (customer orders)
        /// hold pipe-separated names in the order dine-in, quick serve, drive-thru, delivery, so
        /// "A|B|C|D" selects A for dine-in and D for delivery. Index 19 holds departure then
        /// arrival.
        /// </summary>
        private void LoadSelectedTemplates()
        {
			string valReceiptTemplates = clsConfig.codevals("CF194", 6);
            string valCustomerOrderTemplates = clsConfig.codevals("CF194", 7);

            string valDeliveryNotifications = clsConfig.codevals("CF194", 19);

            // A blank value leaves the combos untouched. Parts are indexed directly here, unlike
            // the flag parsing in LoadOptions, so a stored value is expected to carry all four
            // segments.
            if (!string.IsNullOrWhiteSpace(valReceiptTemplates))
            {
                string[] templatesArray = valReceiptTemplates.Split('|');

                cboDineInReceiptTemplates.SelectedItem = templatesArray[0];
                cboQServeReceiptTemplates.SelectedItem = templatesArray[1];
                cboDriveThruReceiptTemplates.SelectedItem = templatesArray[2];
                cboDeliveryReceiptTemplates.SelectedItem = templatesArray[3];
            }

            if (!string.IsNullOrWhiteSpace(valCustomerOrderTemplates))
            {
                string[] templatesArray = valCustomerOrderTemplates.Split('|');

                cboDineInCustomerOrderTemplates.SelectedItem = templatesArray[0];
                cboQServeCustomerOrderTemplates.SelectedItem = templatesArray[1];
                cboDriveThruCustomerOrderTemplates.SelectedItem = templatesArray[2];
                cboDeliveryCustomerOrderTemplates.SelectedItem = templatesArray[3];
            }

            if (!string.IsNullOrWhiteSpace(valDeliveryNotifications))
            {
                string[] templatesArray = valDeliveryNotifications.Split('|');

                cboDepartureTemplates.SelectedItem = templatesArray[0];
				cboArrivalTemplates.SelectedItem = templatesArray[1];
            }

            // CF195 index 2 holds a single waiting-list template name, not a pipe-separated list.
            if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF195", 2)))
            {
                cboWaitingListTemplates.SelectedItem = clsConfig.codevals("CF195", 2);
            }
        }

        /// <summary>
        /// Entry point for populating the whole form. Passing hideWait as true skips both showing
        /// and hiding the please-wait indicator, so the two calls stay paired.
        /// </summary>
        private async Task LoadForm(bool hideWait = false)
        {
            if(!hideWait)
                PME_Common.ShowPleaseWait();

            // Templates must be fetched before the lists are rebuilt and the saved selections are
            // applied, otherwise the pickers have nothing to match against.
            await LoadTemplates();
            ReloadTemplateLists();
            LoadOptions();

            ReloadViews();


            // Tooltips appear after 10 ms, stay for 2000 ms, and show even when the form is not
            // active.
            tip.AutoPopDelay = 2000;
            tip.InitialDelay = 10;
            tip.ShowAlways = true;

            // The stored catalog flag is applied, and then the handler is run explicitly so the
            // panels that depend on it follow the loaded value.
            chkCatalog.Checked = MetaWhatsAppController.IsCatalogEnabled();
            chkCatalog_CheckedChanged(null, null);

            tbBusinessManagerId.Text = MetaWhatsAppController.GetBusinessManagerId();

            // Catalog loading, the catalog panels and the Get Catalogs button all depend on a
            // non-blank business manager id.
            if (!string.IsNullOrWhiteSpace(tbBusinessManagerId.Text))
            {
                await LoadCatalogs();

                pnlCatalogSettings.Visible = pnlMetaProducts.Visible = btnGetCatalogs.Enabled = true;

                // CF195 index 8 stores the fixed order type: "1" take-out, "2" drive-thru, "3"
                // delivery. Any other value turns the option off. For example, "2" checks both
                // chkAlwaysReceiveOrdersAsType and chkAlwaysDriveThru. The other two type buttons
                // are not reset here.
                string val = clsConfig.codevals("CF195", 8);

                if (val == "1")
                {
                    chkAlwaysReceiveOrdersAsType.Checked = chkAlwaysTakeOut.Checked = true;
                }
                else if (val == "2")
                {
                    chkAlwaysReceiveOrdersAsType.Checked = chkAlwaysDriveThru.Checked = true;
                }
                else if (val == "3")
                {
                    chkAlwaysReceiveOrdersAsType.Checked = chkAlwaysDelivery.Checked = true;
                }
                else
                {
                    chkAlwaysReceiveOrdersAsType.Checked = false;
                }

                // Invoked directly so the order-type panel is shown or hidden to match the
                // restored master switch.
                chkAlwaysReceiveOrdersAsType_CheckedChanged(null, null);
            }
            else
            {
                // Without an id only the button is disabled; the visibility of the catalog panels
                // is not changed on this path.
                btnGetCatalogs.Enabled = false;
            }

            // Runs whether or not an id exists, so the active-catalog handler must cope with an
            // empty or unbound combo.
            cboActiveCatalog_SelectedIndexChanged(null, null);

            if(!hideWait)
                PME_Common.HidePleaseWait();
        }

        /// <summary>
        /// Fills the switches and parameter boxes. CF194 index 8 holds customer-order flags and
        /// index 9 holds receipt flags, each pipe-separated in the order dine-in, quick serve,
        /// drive-thru, delivery. For example, "1|0|1|0" enables dine-in and drive-thru only. Index
        /// 18 holds the departure and arrival flags, and index 20 holds their parameters as JSON.
        /// </summary>
        private void LoadOptions()
        {
            string valReceiptTemplates = clsConfig.codevals("CF194", 9);
            string valCustomerOrderTemplates = clsConfig.codevals("CF194", 8);
            string valDeliveryNotifications = clsConfig.codevals("CF194", 18);
            string valDeliveryNotificationsParameters = clsConfig.codevals("CF194", 20);

            // Template names are restored first, from their own CF194 indexes, before the switches
            // that enable them.
            LoadSelectedTemplates();

            if (!string.IsNullOrWhiteSpace(valCustomerOrderTemplates))
            {
                string[] valCustomerOrderTemplatesArray = valCustomerOrderTemplates.Split('|');
                // Flags are read by position through GetSpecificValueOrDefault and converted with
                // ToBool. A blank stored value leaves all four switches unchanged.
                chkSendCustomerOrderDineIn.Checked = GetSpecificValueOrDefault(valCustomerOrderTemplatesArray, 0).ToBool();
                chkSendCustomerOrderQServe.Checked = GetSpecificValueOrDefault(valCustomerOrderTemplatesArray, 1).ToBool();
                chkSendCustomerOrderDriveThru.Checked = GetSpecificValueOrDefault(valCustomerOrderTemplatesArray, 2).ToBool();
                chkSendCustomerOrderDelivery.Checked = GetSpecificValueOrDefault(valCustomerOrderTemplatesArray, 3).ToBool();
            }

            if (!string.IsNullOrWhiteSpace(valReceiptTemplates))
            {
                string[] valReceiptTemplatesArray = valReceiptTemplates.Split('|');
                chkSendReceiptDineIn.Checked = GetSpecificValueOrDefault(valReceiptTemplatesArray, 0).ToBool();
                chkSendReceiptQServe.Checked = GetSpecificValueOrDefault(valReceiptTemplatesArray, 1).ToBool();
                chkSendReceiptDriveThru.Checked = GetSpecificValueOrDefault(valReceiptTemplatesArray, 2).ToBool();
                chkSendReceiptDelivery.Checked = GetSpecificValueOrDefault(valReceiptTemplatesArray, 3).ToBool();
            }

            // Per-order-type parameter strings come from fixed indexes: 10 to 13 for customer
            // orders and 14 to 17 for receipts, in the same order as the flags. They are assigned
            // as stored, without parsing.
            tbDineInCustomerOrderParams.Text = clsConfig.codevals("CF194", 10);
            tbQServeCustomerOrderParams.Text = clsConfig.codevals("CF194", 11);
            tbDriveThruCustomerOrderParams.Text = clsConfig.codevals("CF194", 12);
            tbDeliveryCustomerOrderParams.Text = clsConfig.codevals("CF194", 13);

            tbDineInReceiptParams.Text = clsConfig.codevals("CF194", 14);
            tbQServeReceiptParams.Text = clsConfig.codevals("CF194", 15);
            tbDriveThruReceiptParams.Text = clsConfig.codevals("CF194", 16);
            tbDeliveryReceiptParams.Text = clsConfig.codevals("CF194", 17);

            if (!string.IsNullOrWhiteSpace(valDeliveryNotifications))
            {
                string[] valDeliveryNotificationsArray = valDeliveryNotifications.Split('|');
                chkSendDeparture.Checked = GetSpecificValueOrDefault(valDeliveryNotificationsArray, 0).ToBool();
                chkSendArrival.Checked = GetSpecificValueOrDefault(valDeliveryNotificationsArray, 1).ToBool();
            }

            if (!string.IsNullOrWhiteSpace(valDeliveryNotificationsParameters))
            {
                // A JSON literal null yields a null object, which the null-conditional reads below
                // turn into null text. Malformed JSON makes Json.NET throw, and this method does
                // not catch it.
                DeliveryNotificationParams deliveryNotificationParams = Newtonsoft.Json.JsonConvert.DeserializeObject<DeliveryNotificationParams>(valDeliveryNotificationsParameters);

                tbDepartureParams.Text = deliveryNotificationParams?.DepartureParams;
                tbArrivalParams.Text = deliveryNotificationParams?.ArrivalParams;
            }

            // The waiting-list switch and parameters come from CF195 indexes 1 and 3. The template
            // name comes from index 2 in LoadSelectedTemplates.
            chkSendWaitingList.Checked = clsConfig.codevals("CF195", 1).ToBool();
            tbWaitingListParams.Text = clsConfig.codevals("CF195", 3);

            // Branch details for the catalog come from CF195: index 10 is the English name, 11 the
            // Arabic name, and 12 the status switch.
            tbBranchNameEN.Text = clsConfig.codevals("CF195", 10);
            tbBranchNameAR.Text = clsConfig.codevals("CF195", 11);
            btnStatus.Checked = clsConfig.codevals("CF195", 12).ToBool();

            if(!string.IsNullOrWhiteSpace(clsConfig.codevals("CF195", 13)))
            {
                // DateTime.Parse uses the current culture. A value that does not parse throws
                // FormatException, and a blank value leaves the picker at its existing value. The
                // same applies to index 14 below.
                dtpFrom.Value = DateTime.Parse(clsConfig.codevals("CF195", 13));
            }

            if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF195", 14)))
            {
                dtpTo.Value = DateTime.Parse(clsConfig.codevals("CF195", 14));
            }

            // The city list is bound only while the combo is visible, so a hidden combo keeps
            // whatever binding it already has.
            if(cboBranchCity.Visible)
            {
                // The data source is cleared first so the new DisplayMember and ValueMember take
                // effect when the list is rebound.
                cboBranchCity.DataSource = null;
                cboBranchCity.DisplayMember = clsConfig.GeteEmployeeLang() == "ARA" ? "Value" : "Key";
                cboBranchCity.ValueMember = "Key";
                cboBranchCity.DataSource = Cities;

                if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF195", 15)))
                {
                    // The stored English key is matched against ValueMember "Key". A key not in
                    // Cities leaves the selection to the combo's default behaviour.
                    cboBranchCity.SelectedValue = clsConfig.codevals("CF195", 15);
                }
            }
        }

        /// <summary>
        /// Fetches all templates from MetaWhatsAppController and derives the two filtered lists. A
        /// header component is recognised by a Type equal to the upper-cased ComponentType.header
        /// name.
        /// </summary>
        private async Task LoadTemplates()
        {
            try
            {
                _Templates = await DorteRel.Initializer.MetaWhatsAppController.GetAllTemplates();

                if(_Templates != null && _Templates.Count > 0)
                {
                    // Message templates are those whose category is not "Utility", or that have no
                    // header. A Utility template with any header is therefore excluded.
                    _MessageTemplates = _Templates.Where(m => m.Cateogry != "Utility" || !m.Components.Any(x => x.Type == ComponentType.header.ToString().ToUpper())).ToList();
                    // Because && binds tighter than ||, this reads as (Utility with no header) or
                    // (any template with a header whose format is TEXT, case-insensitive). For
                    // example, a Utility template with no header lands in both lists, a
                    // non-Utility template with a TEXT header lands in both, and a Utility
                    // template with an IMAGE header lands in neither.
                    _NotificationTemplates = _Templates.Where(m => m.Cateogry == "Utility" && !m.Components.Any(x => x.Type == ComponentType.header.ToString().ToUpper()) || m.Components.Any(x=> x.Type == ComponentType.header.ToString().ToUpper() && x.Format.Equals("TEXT", StringComparison.InvariantCultureIgnoreCase))).ToList();
                }

			}
            catch (Exception ex)
            {
                // Failures are logged with the full exception and shown to the user, but they are
                // not rethrown. LoadForm then carries on using whatever the lists held before.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
            

        }
    }
}
