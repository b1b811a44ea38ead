/*
 * Shows a borderless dialog for choosing how to search orders: each of the nine radio-style
 * buttons runs one shared click handler, which calls a helper that opens a second modal dialog to
 * collect the actual value. When that dialog returns OK, the helper replaces SearchResult with the
 * criterion kind and value, and the handler closes this form with DialogResult.OK so the caller
 * can read SearchResult. A cancelled sub-dialog leaves this form open for another choice. Five of
 * the buttons can be hidden through constructor flags, which are applied when the form loads.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;
using Models;
using DorteRel.Helper;
namespace POP.ETC
{
    public partial class F_ORD_SEARCH : POSForm
    {
        /// <summary>
        /// Visibility flags for the optional buttons. With the parameterless constructor the driver
        /// button starts hidden and the other four start shown.
        /// </summary>
        bool Driver;
        bool OrderType = true;
        bool OrderStatus = true;
        bool CarNumber = true;
        bool TableName = true;

        /// <summary>
        /// Holds the chosen criterion once a helper succeeds. Until then it keeps this default
        /// instance, so a caller that sees Cancel should not rely on it.
        /// </summary>
        public OrderSearch SearchResult = new OrderSearch();

        public F_ORD_SEARCH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flags only take effect in the Load handler. Setting them after the form has loaded
        /// would not change which buttons are visible.
        /// </summary>
        public F_ORD_SEARCH(bool carNumber, bool orderType, bool orderStatus,bool tableName,bool driver)
        {
            InitializeComponent();
            this.OrderType = orderType;
            this.OrderStatus = orderStatus;
            this.CarNumber = carNumber;
            this.TableName = tableName;
            this.Driver = driver;
        }

        /// <summary>
        /// Runs after either constructor, so it applies whatever flags were set; hidden buttons
        /// cannot be clicked and their helpers cannot run.
        /// </summary>
        private void F_ORD_SEARCH_Load(object sender, EventArgs e)
        {
            btnOrderType.Visible = OrderType;
            btnStatus.Visible = OrderStatus;
            btnCarNumber.Visible = CarNumber;
            btnTable.Visible = TableName;
            btnDriver.Visible = Driver;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Because the form is shown modally, setting DialogResult closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Every search button is wired to this handler, and it picks the helper by matching the
        /// sender's Name against each button's Name.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnSearch = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)sender;

            bool success = false;

            if (btnSearch != null)
            {
                if (btnSearch.Name == btnCheckNum.Name)
                {
                    success = CheckNum();
                }
                else if (btnSearch.Name == btnCustomer.Name)
                {
                    success = Customer();
                }
                else if (btnSearch.Name == btnCarNumber.Name)
                {
                    success = FindCarNumber();
                }

                else if (btnSearch.Name == btnOrderType.Name)
                {
                    success = OrdType();
                }
                else if (btnSearch.Name == btnStatus.Name)
                {
                    success = OrdStatus();
                }
                else if (btnSearch.Name == btnSource.Name)
                {
                    success = OrdSource();
                }
                else if (btnSearch.Name == btnTable.Name)
                {
                    success = TableCode();
                }
                else if (btnSearch.Name == btnServiceProvider.Name)
                {
                    success = ServiceProvider();
                }
                else if(btnSearch.Name == btnDriver.Name)
                {
                    success = SelectDriver();
                }

            }

            // Clears the checked look so the button is not left selected when the sub-dialog was
            // cancelled and this form stays open.
            btnSearch.Checked = false;

            // Only a helper that returned true closes the form; otherwise the user can pick
            // another method.
            if (success)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Each helper follows the same pattern: it disposes its dialog through using, overwrites
        /// SearchResult only on OK, and returns whether it did.
        /// </summary>
        private bool SelectDriver()
        {
            using (F_SELECT_EMP frm = new F_SELECT_EMP(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SearchResult = new OrderSearch(OrderSearchEnum.Driver, frm.GetSelEmpcode());
                    return true;
                }
            }
            return false;
        }

        private bool ServiceProvider()
        {
            using (F_SELECT_PROVIDER frm = new F_SELECT_PROVIDER())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SearchResult = new OrderSearch(OrderSearchEnum.ServiceProvider, frm.GetSelProviderCode());
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Reuses the numeric-entry dialog in Today_Check mode; Customer uses the same dialog in
        /// CheckCusNum mode with a different caption.
        /// </summary>
        private bool CheckNum()
        {
            using (F_BAS_QTY frm2 = new F_BAS_QTY(clsConfig.getmsg("1556"), BASQTY.Today_Check))
            {
                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    SearchResult = new OrderSearch(OrderSearchEnum.CheckNum, frm2.Result);
                    return true;
                }
            }
            return false;
        }

        private bool Customer()
        {
            using (F_BAS_QTY frm2 = new F_BAS_QTY(clsConfig.getmsg("1056"), BASQTY.CheckCusNum))
            {
                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    SearchResult = new OrderSearch(OrderSearchEnum.Customer, frm2.Result);
                    return true;
                }
            }
            return false;
        }

        private bool FindCarNumber()
        {
            // The value typed into this text-entry dialog is stored unchanged as the car-number
            // criterion.
            using (F_BAS_EMAIL frm = new F_BAS_EMAIL("", "Text", 6428, 6585, 0))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SearchResult = new OrderSearch(OrderSearchEnum.CarNumber, frm.InputText);
                    return true;
                }
            }
            return false;
        }

        private bool OrdType()
        {
            using (F_ORD_TYPE frm = new F_ORD_TYPE())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Converts the picked type with OrderHelper.FromProcType and stores it as a
                    // string, and it also passes the dialog's IsDelivery flag, which only this
                    // criterion carries.
                    SearchResult = new OrderSearch(OrderSearchEnum.OrderType, OrderHelper.FromProcType(frm.OrdType).ToString(), frm.IsDelivery);
                    return true;
                }
            }
            return false;
        }
        private bool OrdStatus()
        {
           using (F_ORD_STATUS frm = new F_ORD_STATUS())
            {
                 if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The selected status is stored in its string form.
                    SearchResult = new OrderSearch(OrderSearchEnum.OrderStatus, frm.OrdStatus.ToString());
                    return true;
                }
            }
            return false;
        }

        private bool OrdSource()
        {
            using (F_ORD_SOURCE frm = new F_ORD_SOURCE())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SearchResult = new OrderSearch(OrderSearchEnum.SourceType, frm.OrdSource);
                    return true;
                }
            }
            return false;
        }

        private bool TableCode()
        {
            using (POPs.Settle.F_TABLEAVAILABLE frm = new POPs.Settle.F_TABLEAVAILABLE(true))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The table code comes from the table-availability dialog, which is opened
                    // with true.
                    SearchResult = new OrderSearch(OrderSearchEnum.TableInfo,frm.TableCode);
                    return true;
                }
            }
            return false;
        }
    }
}
