/*
 * Shows a dialog for filtering a dine-in detail sales report and hands the chosen criteria back
 * through the Filter property. The constructor builds the controls first, then fills the employee
 * combos and the four checkbox dropdowns in InitDefaultValues, and then restores any earlier
 * filter in InitValuesByFilter. Each multi-select combo hosts a SelectDineDetailsFilters dropdown.
 * GetValuesSet turns its checked boxes' Tags into a text such as ('A','B'), and InitValuesByFilter
 * parses that text back into checks. The table-name list depends on the checked table groups and
 * is rebuilt when they change. Pressing Filter runs SetFilter and closes with OK, while the close
 * button closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZENMETOR.Util;
using DorteRel.Repositories;
using Models;
using POPs.OPERATING.Settings.UserControls;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FILTER_DINE_DETAIL_SALES_RPT : POSForm
    {
        /// <summary>
        /// Drag state for moving the borderless form by its title label; _lastLocation is the mouse
        /// position inside the label at the moment of the press.
        /// </summary>
        bool _isDown = false;
        Point _lastLocation;

        /// <summary>
        /// Stays as passed in until Filter is pressed, when SetFilter replaces it with a new object
        /// that the caller reads after DialogResult.OK.
        /// </summary>
        public FilterDetailSales Filter { get; set; }
        private bool isShowTimings;


        /// <summary>
        /// The order matters: InitValuesByFilter selects rows and checks boxes that
        /// InitDefaultValues must first create and bind.
        /// </summary>
        public F_CODE_FILTER_DINE_DETAIL_SALES_RPT(FilterDetailSales filter, bool showTimes)
        {
            InitializeComponent();

            isShowTimings = showTimes;
            InitDefaultValues(filter);
            InitValuesByFilter(filter);
        }


        /// <summary>
        /// Opens with no prior filter, so only the defaults apply and showTimes is false.
        /// </summary>
        public F_CODE_FILTER_DINE_DETAIL_SALES_RPT() : this(null, false)
        {
        }

        #region Events

        #region Title

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog without calling SetFilter, so Filter is
            // left unchanged.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            _lastLocation = e.Location;
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isDown = false;
        }

        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                // Adds the mouse offset since the press to the form position. Because the label
                // moves with the form, the press point stays a valid reference. For example,
                // pressing at (10,5) and moving to (30,5) shifts the form 20 pixels right.
                this.Location = new Point(this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y);
                this.Update();
            }
        }

        #endregion

        #endregion

        #region Metodos

        private void InitDefaultValues(FilterDetailSales filter)
        {
            // Valores por default

            #region Default CheckBoxes

            if (filter == null)
            {
                // With no filter, Tendered starts checked, and its CheckedChanged handler keeps
                // Pending unchecked.
                this.chkTendered.Checked = true;
            }
            #endregion

            #region Employees

            // Each combo gets its own DataTable, because two combos bound to one table share a
            // CurrencyManager and would change selection together.
            var deliveryBoyTb = EmployeeRepository.GetEmployees();
            var defaultServerRow = deliveryBoyTb.NewRow();
            defaultServerRow["EMPLOYEE_CODE"] = "-1";
            defaultServerRow["NAME"] = clsConfig.getmsg("1613");
            // The "-1" row is inserted at index 0 so that it is the first and initially selected
            // entry. AcceptChanges then marks it as unchanged like the fetched rows.
            deliveryBoyTb.Rows.InsertAt(defaultServerRow, 0);
            deliveryBoyTb.AcceptChanges();
            cboServer.ValueMember = "EMPLOYEE_CODE";
            cboServer.DisplayMember = "NAME";
            cboServer.DataSource = deliveryBoyTb;

            var posManTb = EmployeeRepository.GetEmployees();
            var defaultTenderedByRow = posManTb.NewRow();
            defaultTenderedByRow["EMPLOYEE_CODE"] = "-1";
            defaultTenderedByRow["NAME"] = clsConfig.getmsg("1613");
            posManTb.Rows.InsertAt(defaultTenderedByRow, 0);
            posManTb.AcceptChanges();
            cboTenderedBy.ValueMember = "EMPLOYEE_CODE";
            cboTenderedBy.DisplayMember = "NAME";
            cboTenderedBy.DataSource = posManTb;
            #endregion

            // LoadTableNames must run after LoadTableGroups because it reads the group checks. At
            // this point none are checked, so it receives "()".
            LoadChargeTypes();
            LoadTableTypes();
            LoadTableGroups();
            LoadTableNames();
        }

        /// <summary>
        /// Builds the dropdown keyed "chargeType", sizes the combo to that control, and loads its
        /// checkboxes through SetData. The next three loaders follow the same steps.
        /// </summary>
        private void LoadChargeTypes()
        {
            var userControl = new SelectDineDetailsFilters(cboChargeType, "chargeType");
            cboChargeType.DropDownControl = userControl;
            cboChargeType.MinimumSize = new System.Drawing.Size(cboChargeType.Width, 100);
            cboChargeType.AllowResizeDropDown = false;
            cboChargeType.DisplayMember = "Name";
            cboChargeType.DropSize = userControl.Size;

            var chargeTypeFilter = (cboChargeType.DropDownControl as SelectDineDetailsFilters);
            chargeTypeFilter.SetData();
        }

        private void LoadTableTypes()
        {
            var userControl = new SelectDineDetailsFilters(cboTableType, "tableType");
            cboTableType.DropDownControl = userControl;
            cboTableType.MinimumSize = new System.Drawing.Size(cboTableType.Width, 100);
            cboTableType.AllowResizeDropDown = false;
            cboTableType.DisplayMember = "Name";
            cboTableType.DropSize = userControl.Size;

            var tableTypeFilter = (cboTableType.DropDownControl as SelectDineDetailsFilters);
            tableTypeFilter.SetData();
        }
        private void LoadTableGroups()
        {
            var userControl = new SelectDineDetailsFilters(cboTableGroup, "tableGroup");
            cboTableGroup.DropDownControl = userControl;
            cboTableGroup.MinimumSize = new System.Drawing.Size(cboTableGroup.Width, 100);
            cboTableGroup.AllowResizeDropDown = false;
            cboTableGroup.DisplayMember = "Name";
            cboTableGroup.DropSize = userControl.Size;

            var tableGroupFilter = (cboTableGroup.DropDownControl as SelectDineDetailsFilters);
            tableGroupFilter.SetData();
        }
        private void LoadTableNames()
        {
            // An empty group selection, encoded as "()", is passed on as "('')", a list holding
            // one empty value, so the table-name control never gets an empty set.
            var tableGroup = GetValuesSet(cboTableGroup);
            var selectedGroup = tableGroup == "()" ? "('')" : tableGroup;
            // Every call replaces the previous dropdown, so any table names checked before are
            // lost.
            var userControl = new SelectDineDetailsFilters(cboTableName, "tableName", selectedGroup);
            cboTableName.DropDownControl = userControl;
            cboTableName.MinimumSize = new System.Drawing.Size(cboTableName.Width, 100);
            cboTableName.AllowResizeDropDown = false;
            cboTableName.DisplayMember = "Name";
            cboTableName.DropSize = userControl.Size;

           var seatFilter = (cboTableName.DropDownControl as SelectDineDetailsFilters);
          seatFilter.SetData();
        }
        private void InitValuesByFilter(FilterDetailSales filter)
        {
            // Obtener los datos de los campos y asignarlos a los controles

            #region Error Checking
            if (filter == null)
            {
                return;
            }
            #endregion

            #region Init
            string[] filters = new string[] { };
            #endregion

            // TextBox Filters
            this.tbTicketNo.Text = filter.TicketNumberFilter?.TicketNumber;
            this.txtInvNo.Text = filter.InvoiceNumberFilter?.InvoiceNumber;

            // CheckBox Filters
            this.chkTendered.Checked = filter.IsSale;
            // Pending is always the inverse of Tendered, which the two CheckedChanged handlers
            // also enforce.
            this.chkPending.Checked = !filter.IsSale;
            this.chkSubmenu.Checked = filter.ShowCombo;
            this.chkPaymentInfo.Checked = filter.ShowPaymentInfo;

            // ComboBox Filters
            if (filter.ServerEmployee != null && ((DataTable)this.cboServer.DataSource).Rows.OfType<DataRow>().Any(o => o["EMPLOYEE_CODE"].ToString() == filter.ServerEmployee))
            {
                this.cboServer.SelectedValue = filter.ServerEmployee;
            }

            if (filter.TenderedEmployee != null && ((DataTable)this.cboTenderedBy.DataSource).Rows.OfType<DataRow>().Any(o => o["EMPLOYEE_CODE"].ToString() == filter.TenderedEmployee))
            {
                this.cboTenderedBy.SelectedValue = filter.TenderedEmployee;
            }

            // Parses the encoded set: "('A','B')" trims to "'A','B'", splits into "'A'" and "'B'",
            // and then loses its quotes to become A and B. A non-null filter must carry
            // ChargeType, TableGroup, TableName, TableType and Seats, since each of them is
            // dereferenced.
            filters = filter.ChargeType.ChargeType.Trim('(').Trim(')').Split(',').Select(element => element.Trim('\'')).ToArray();
            SetValues(cboChargeType, filters);



            // Groups are restored with tableFilter true, so checking a group fires
            // TableGroupChanged and rebuilds the table-name dropdown. That has to happen before
            // the names are restored in the next step, or the rebuild would wipe them.
            filters = filter.TableGroup.TableGroup.Trim('(').Trim(')').Split(',').Select(element => element.Trim('\'')).ToArray();
            SetValues(cboTableGroup, filters,true);

            filters = filter.TableName.TableName.Trim('(').Trim(')').Split(',').Select(element => element.Trim('\'')).ToArray();
            SetValues(cboTableName, filters);

            filters = filter.TableType.TableType.Trim('(').Trim(')').Split(',').Select(element => element.Trim('\'')).ToArray();
            SetValues(cboTableType, filters);

            //seats
            this.txtSeats.Value = int.Parse(filter.Seats.Seats.ToString());
        }

        /// <summary>
        /// Asigna los valores a un RichComboBox
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="filters"></param>
        /// <param name="tableFilter"></param>
        private void SetValues(RichComboBox cbo, string[] filters,bool tableFilter=false)
        {
            // For each wanted code, the matching checkbox (by Tag) is checked, and the text of the
            // control just after it is collected. The combo then shows one joined item; for
            // example, codes A and C with labels Bar and Patio display "Bar, Patio".
            List<string> values=new List<string>();
            // Asignar los valores dependiendo de lo que tenga el objeto filter e incializarlos como "checked"
            foreach (string value in filters)
            {
                int x = 0;
                // x counts every child control, not only checkboxes, so index x+1 is the sibling
                // that directly follows the matched checkbox.
                foreach (Control control in cbo.DropDownControl.Controls[0].Controls)
                {
                    if (control is CheckBox)
                    {
                        var checkedControl = (control as CheckBox);
                        if (tableFilter)
                        {
                            checkedControl.CheckedChanged += TableGroupChanged;
                        }
                        if (checkedControl.Tag.ToString() == value)
                        {
                            checkedControl.Checked = true;
                            values.Add(cbo.DropDownControl.Controls[0].Controls[x+1].Text.ToString()); 
                        }
                    }
                    x++;
                }
            }
            //join all elements in the list to string in orden to fill combo box
            cbo.Items.Clear();
            // When nothing matches, the single item is an empty string, which is still selected.
            cbo.Items.Add(string.Join(", ", values));
            cbo.SelectedIndex = 0;
        }

        private void TableGroupChanged(object sender, EventArgs e)
        {
            // Rebuilding the table-name dropdown from the current group checks clears any
            // table-name checks made before.
            this.LoadTableNames();
        }

        /// <summary>
        /// Reads every control into a fresh FilterDetailSales. The list filters receive
        /// GetValuesSet text, and Seats receives the decimal value as a string.
        /// </summary>
        private void SetFilter()
        {
            // Setear el objeto Filter dependiendo de los datos ingresados y si es un filtro válido

            this.Filter = new FilterDetailSales
            {
                #region Textbox & Picker
                TicketNumberFilter = new TicketNumberQueryFilter(this.tbTicketNo.Text),



                InvoiceNumberFilter = new InvoiceNumberQueryFilter(this.txtInvNo.Text),
                #endregion

                #region Checkbox
                IsSale = this.chkTendered.Checked,
                ShowCombo = this.chkSubmenu.Checked,
                ShowPaymentInfo = this.chkPaymentInfo.Checked,
                #endregion

                #region DropDown
                ServerEmployee = cboServer.SelectedValue?.ToString(),
                TenderedEmployee = cboTenderedBy.SelectedValue?.ToString(),
              
                ChargeType = new ChargeTypeQueryFilter(GetValuesSet(cboChargeType)),
                TableGroup = new TableGroupQueryFilter(GetValuesSet(cboTableGroup)),
                TableName  = new TableNameQueryFilter(GetValuesSet(cboTableName )),
                TableType = new TableTypeQueryFilter(GetValuesSet(cboTableType)),
                Seats = new SeatsQueryFilter(txtSeats.Value.ToString())
                 #endregion
            };
            // OrdersType and MenuType are always set to empty arrays here.
            List<string> orderTypes = new List<string>();
            List<string> menuStatuses = new List<string>();

            this.Filter.OrdersType = orderTypes.ToArray();
            this.Filter.MenuType = menuStatuses.ToArray();
        }

        // Metodo que retorna un string con el set de valores de cada cboBox
        private string GetValuesSet (RichComboBox cbo)
        {
            // Concatenates each checked Tag in quotes, followed by a comma. Checked tags A and C
            // give "('A','C',", and removing the last comma gives "('A','C')". With nothing
            // checked, no comma is removed and the result is "()".
            string result = "(";
            int count = 0;
            foreach (Control control in cbo.DropDownControl.Controls[0].Controls)
            {
                if (control is CheckBox)
                {
                    var checkedControl = (control as CheckBox);
                    {
                        if (checkedControl.Checked)
                        {
                            result = result + "'" + control.Tag.ToString() + "',";
                            count++;
                        }
                        
                    }
                }
            }
            if (count > 0) {
                result = result.Remove(result.Length - 1); //quita la ultima coma ,
            }
            result += ")";

            return result;
        }

        #endregion

        #region form sales refund

        private void F_CODE_FILTER_DETAIL_SALES_RPT_Load(object sender, EventArgs e)
        {
            // The ticket-number panel is disabled when config code CF159 returns "1".
            if (clsConfig.codevals("CF159", 1) == "1") this.pnlTicket.Enabled = false; ;
        }
        #endregion

        private void chkTendered_CheckedChanged(object sender, EventArgs e)
        {
            // Unsubscribing while setting Pending stops the change from re-entering
            // chkPending_CheckedChanged, and the handler is reattached afterwards.
            this.chkPending.CheckedChanged -= chkPending_CheckedChanged;
            this.chkPending.Checked = !this.chkTendered.Checked;
            this.chkPending.CheckedChanged += chkPending_CheckedChanged;
        }

        private void chkPending_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors chkTendered_CheckedChanged so that the two status buttons always end up
            // opposite.
            this.chkTendered.CheckedChanged -= chkTendered_CheckedChanged;
            this.chkTendered.Checked = !this.chkPending.Checked;
            this.chkTendered.CheckedChanged += chkTendered_CheckedChanged;
        }

        private void cboTableGroup_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void cboTableName_DropDownClosed(object sender, EventArgs e)
        { 
        }

        private void cboTableGroup_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the group dropdown rebuilds the table names from whatever groups are checked
            // now.
            this.LoadTableNames();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // SetFilter must run before DialogResult is set, because setting it closes the dialog
            // and the caller then reads Filter.
            this.SetFilter();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The criteria passed between this dialog and its caller. The four list filters carry the
        /// parenthesized quoted sets built by GetValuesSet, and the employee fields hold employee
        /// codes, where "-1" is the placeholder row.
        /// </summary>
        public class FilterDetailSales : IFilter
        {

            #region Invoice number filtering
            public InvoiceNumberQueryFilter InvoiceNumberFilter { get; set; }
            #endregion
            public TicketNumberQueryFilter TicketNumberFilter { get; set; }
            public string[] OrdersType { get; set; }
            public bool IsSale { get; set; }
            public string ServerEmployee { get; set; }
            public string TenderedEmployee { get; set; }
            public bool ShowCombo { get; set; }
            public bool ShowPaymentInfo { get; set; }
            public string[] MenuType { get; set; }
            public ChargeTypeQueryFilter ChargeType { get; set; }
            public TableGroupQueryFilter TableGroup { get; set; }
            public TableNameQueryFilter TableName { get; set; }
            public TableTypeQueryFilter TableType { get; set; }
            public SeatsQueryFilter Seats { get; set; }
        }
    }

}
