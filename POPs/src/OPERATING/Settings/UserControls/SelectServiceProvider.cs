/*
 * Shows service providers as rows of a check box, a name and a price box, and writes the names of
 * the checked ones into a RichComboBox as one summary item. Provider rows come from a DataTable
 * that is either passed in or filled by a query whose LEFT JOIN is picked by the runtime type of
 * Data, so a provider gets SEL 1 and its stored price when a matching price row exists.
 * GenerateControls rebuilds the layout from that table. Later calls read the state back by grid
 * position: check box in column 0, label in column 1, price box in column 2. Every constructor
 * wires the combo's DropDownClosed, so closing it refreshes the summary from GetSelectedProviders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings.UserControls
{
    public class SelectServiceProvider : UserControl
    {
        /// <summary>
        /// One checked row as returned by GetSelectedProviders: the code comes from the check box
        /// Tag, the name from the row label, and Price is parsed from the price box text.
        /// </summary>
        public class ServiceProvider
        {
            public string ServiceProviderCode { get; set; }

            public string ServiceProviderName { get; set; }

            public double Price { get; set; }
        }

        /// <summary>
        /// The combo given to the constructor; DrawServiceProviderText replaces its items with the
        /// single summary entry whenever the selection is redrawn.
        /// </summary>
        RichComboBox _combo;

        /// <summary>
        /// Price written into the price boxes of providers with no stored price; it is set by each
        /// full constructor, by SetData and by ClearSelection before rows are built or reset.
        /// </summary>
        private double _defaultPrice;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel4;
        private Label lblPrice;
        private Panel panel2;
        private Label lblSel;
        private Panel panel1;
        private Label lblName;

        /// <summary>
        /// Selects which price table LoadProviders joins and with which keys; when it is null,
        /// LoadProviders leaves dt as it is.
        /// </summary>
        public BaseServiceProviderInputData Data { get; set; }
        /// <summary>
        /// Size of the table layout, whose height grows with the number of provider rows because it
        /// auto-sizes.
        /// </summary>
        public Size GetRootControlSize() => tableLayoutPanel1.Size;

        EventHandler TextFieldFocus;

        /// <summary>
        /// The first handler is stored as a new delegate and later ones are combined onto it. Price
        /// boxes subscribe to the value held when GenerateControls runs, so a handler added
        /// afterwards reaches only rows built by a later rebuild.
        /// </summary>
        public void SetTexTFieldFocusEvent(EventHandler e)
        {
            if (TextFieldFocus == null)
            {
                TextFieldFocus = e.Invoke;
            }
            else
            {
                TextFieldFocus += e;
            }
        }

        /// <summary>
        /// Marker base for the key sets below; LoadProviders switches on the concrete type to
        /// choose the joined price table, and each subclass maps to exactly one join.
        /// </summary>
        public abstract class BaseServiceProviderInputData
        {

        }

        /// <summary>
        /// Keys an item price, joined to SERVICE_PROVIDER_ITEMPRICE on ITEM_CODE.
        /// </summary>
        public class ItemInputData : BaseServiceProviderInputData
        {
            public string ItemCode { get; set; }

            public ItemInputData(string itemCode)
            {
                ItemCode = itemCode;
            }

            public ItemInputData() { }
        }

        /// <summary>
        /// Same key shape as ItemInputData but joins the combo price table, so the type alone
        /// decides which table is read.
        /// </summary>
        public class ItemComboInputData : BaseServiceProviderInputData
        {
            public string ItemCode { get; set; }

            public ItemComboInputData(string itemCode)
            {
                ItemCode = itemCode;
            }

            public ItemComboInputData() { }
        }

        /// <summary>
        /// Joins the item size price table on ITEM_CODE and BAS_MS, the latter matched against
        /// SizeCode.
        /// </summary>
        public class ItemSizeInputData : BaseServiceProviderInputData
        {
            public string ItemCode { get; set; }
            public string SizeCode { get; set; }

            public ItemSizeInputData(string itemCode, string sizeCode)
            {
                ItemCode = itemCode;
                SizeCode = sizeCode;
            }

            public ItemSizeInputData() { }
        }

        /// <summary>
        /// HCode, ECode and AddCode are matched against MODIFIER_HCODE, MODIFIER_ECODE and
        /// ADDITIONAL_CODE in the modifier price table.
        /// </summary>
        public class ModifierInputData : BaseServiceProviderInputData
        {
            public string HCode { get; set; }
            public string ECode { get; set; }
            public string AddCode { get; set; }

            public ModifierInputData() { }

            public ModifierInputData(string hCode, string eCode, string addCode)
            {
                HCode = hCode;
                ECode = eCode;
                AddCode = addCode;
            }
        }

        /// <summary>
        /// The same three modifier keys plus ItemCode, matched against the item modifier price
        /// table.
        /// </summary>
        public class ItemsModifierInputData : BaseServiceProviderInputData
        {
            public string HCode { get; set; }
            public string ECode { get; set; }
            public string AddCode { get; set; }
            public string ItemCode { get; set; }

            public ItemsModifierInputData() { }

            public ItemsModifierInputData(string itemCode, string hCode, string eCode, string addCode)
            {
                ItemCode = itemCode;
                HCode = hCode;
                ECode = eCode;
                AddCode = addCode;
            }
        }

        /// <summary>
        /// Keys a sub menu price by item, size, sub menu code and level; SubMenuLevel is compared
        /// as text with the level column cast to VARCHAR.
        /// </summary>
        public class SubItemInputData : BaseServiceProviderInputData
        {
            public string ItemCode { get; set; }

            public string SubMenuCode { get; set; }

            public string SubMenuLevel { get; set; }

            public string SizeCode { get; set; }

            public SubItemInputData()
            {
            }

            public SubItemInputData(string itemCode, string subMenuCode, string subMenuLevel, string sizeCode)
            {
                ItemCode = itemCode;
                SubMenuCode = subMenuCode;
                SubMenuLevel = subMenuLevel;
                SizeCode = sizeCode;
            }
        }

        /// <summary>
        /// Provider rows with SEL, SPROVIDER_CODE, NAME and PRICE columns that GenerateControls
        /// turns into layout rows; it starts empty and is either filled by LoadProviders or
        /// replaced by the table passed to a constructor.
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Base setup shared by the other constructors through this(combo): header texts come from
        /// clsConfig.getmsg and replace the designer text, and the height is fitted to the
        /// header-only table. No provider rows exist until GenerateControls runs.
        /// </summary>
        public SelectServiceProvider(RichComboBox combo)
        {
            InitializeComponent();
            lblSel.Text = clsConfig.getmsg("5844");
            lblName.Text = clsConfig.getmsg("6101");
            lblPrice.Text = clsConfig.getmsg("2280");
            Size = new Size(Width, tableLayoutPanel1.Size.Height);
            combo.DropDownClosed += Combo_DropDownClosed;
            _combo = combo;
        }

        /// <summary>
        /// Redraws the summary text each time the combo's drop-down closes, so it matches the
        /// current check boxes.
        /// </summary>
        private void Combo_DropDownClosed(object sender, EventArgs e)
        {
            DrawServiceProviderText(_combo);
        }

        /// <summary>
        /// Replaces all items with one entry holding the checked providers' names joined by comma
        /// and space in row order, e.g. rows A and C checked gives "A, C", then selects it. With
        /// nothing checked there is still exactly one item, so index 0 stays valid.
        /// </summary>
        private void DrawServiceProviderText(RichComboBox comboBox)
        {
            comboBox.Items.Clear();
            comboBox.Items.Add(string.Join(", ", GetSelectedProviders().Select(x => x.ServiceProviderName)));
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Queries providers for the given key set, builds the rows, then writes the summary; each
        /// step reads what the previous one produced.
        /// </summary>
        public SelectServiceProvider(RichComboBox combo, BaseServiceProviderInputData data, double defaultPrice) : this(combo)
        {
            Data = data;
            _defaultPrice = defaultPrice;
            LoadProviders();
            GenerateControls();
            DrawServiceProviderText(combo);
        }

        /// <summary>
        /// Uses the caller's table instead of querying, so dtSProviders must carry the SEL,
        /// SPROVIDER_CODE, NAME and PRICE columns that GenerateControls reads.
        /// </summary>
        public SelectServiceProvider(DataTable dtSProviders, RichComboBox combo, BaseServiceProviderInputData data, double defaultPrice, EventHandler e) : this(combo)
        {
            Data = data;
            _defaultPrice = defaultPrice;
            SetTexTFieldFocusEvent(e);
            dt = dtSProviders;
            GenerateControls();
            DrawServiceProviderText(combo);
        }




        /// <summary>
        /// The focus handler is set before the rows are built, so their price boxes receive it.
        /// </summary>
        public SelectServiceProvider(RichComboBox combo, BaseServiceProviderInputData data, double defaultPrice, EventHandler e) : this(combo)
        {
            Data = data;
            _defaultPrice = defaultPrice;
            SetTexTFieldFocusEvent(e);
            LoadProviders();
            GenerateControls();
            DrawServiceProviderText(combo);
        }

        private void SelectVendor_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reuses the control for another key set: it requeries, rebuilds every provider row (typed
        /// prices and checks are discarded with the old controls) and redraws the summary.
        /// </summary>
        public void SetData(BaseServiceProviderInputData data, double defaultPrice)
        {
            Data = data;
            _defaultPrice = defaultPrice;
            LoadProviders();
            GenerateControls();
            DrawServiceProviderText(_combo);
        }

        /// <summary>
        /// Unchecks every provider and resets each price box to price, which also becomes the
        /// default for later rebuilds. The loop starts at 1 to skip the header; the trailing empty
        /// row yields a null check box, and the null test skips it so pma is not touched there.
        /// </summary>
        public void ClearSelection(double price)
        {
            _defaultPrice = price;
            for (int i = 1; i < tableLayoutPanel1.RowCount; i++)
            {
                var chk = (CheckBox)tableLayoutPanel1.GetControlFromPosition(0, i);
                var pma = (POSMaskEdit)tableLayoutPanel1.GetControlFromPosition(2, i);
                if (chk != null)
                {
                    chk.Checked = false;
                    pma.setvalue(price);
                }
            }
            DrawServiceProviderText(_combo);
        }

        /// <summary>
        /// Overwrites prices only on unchecked rows, so the prices of selected providers survive;
        /// the null-conditional compare is false for the empty last row. Unlike ClearSelection, it
        /// leaves _defaultPrice unchanged, so a later rebuild uses the old default.
        /// </summary>
        public void WriteDefaultValue(double price)
        {
            for (int i = 1; i < tableLayoutPanel1.RowCount; i++)
            {
                var chk = (CheckBox)tableLayoutPanel1.GetControlFromPosition(0, i);
                var pma = (POSMaskEdit)tableLayoutPanel1.GetControlFromPosition(2, i);
                if (chk?.Checked == false)
                {
                    pma.setvalue(price);
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal, e.g. A'B becomes
        /// A''B; null stays null, and string concatenation treats it as empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SELECT over all providers with HIDE 0, LEFT JOINed to the price table chosen
        /// by Data's type and limited to its keys, so providers without a price row still appear
        /// with PRICE null and SEL 0. For example, an ItemSizeInputData for item X and size M gives
        /// SEL 1 with a price for providers that have a row for X and M, and SEL 0 for the rest.
        /// </summary>
        private void LoadProviders()
        {
            if (Data != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(@"SELECT CASE WHEN IP.PRICE IS NULL THEN 0 ELSE 1 END AS SEL, SP.SPROVIDER_CODE, SP.NAME, IP.PRICE FROM SERVICE_PROVIDER SP");
                switch (Data)
                {
                    case ItemInputData item:
                        sb.AppendLine(@"LEFT JOIN SERVICE_PROVIDER_ITEMPRICE IP on SP.SPROVIDER_CODE = IP.SPROVIDER_CODE AND IP.ITEM_CODE = '" + EscapeSql(item.ItemCode) + "'");
                        break;
                    case ItemComboInputData comboItem:
                        sb.AppendLine(@"LEFT JOIN SERVICE_PROVIDER_COMBOPRICE IP on SP.SPROVIDER_CODE = IP.SPROVIDER_CODE AND IP.ITEM_CODE = '" + EscapeSql(comboItem.ItemCode) + "'");
                        break;
                    case ItemSizeInputData sizeItem:
                        sb.AppendLine(@"LEFT JOIN SERVICE_PROVIDER_ITEMSIZEPRICE IP on SP.SPROVIDER_CODE = IP.SPROVIDER_CODE AND IP.ITEM_CODE = '" + EscapeSql(sizeItem.ItemCode) + @"' AND IP.BAS_MS = '" + EscapeSql(sizeItem.SizeCode) + "'");
                        break;
                    case ModifierInputData modifier:
                        sb.AppendLine(@"LEFT JOIN SERVICE_PROVIDER_MODIFIERPRICE IP on SP.SPROVIDER_CODE = IP.SPROVIDER_CODE AND IP.MODIFIER_HCODE = '" + EscapeSql(modifier.HCode) + @"' AND IP.MODIFIER_ECODE = '" + EscapeSql(modifier.ECode) + @"'  AND IP.ADDITIONAL_CODE = '" + EscapeSql(modifier.AddCode) + "'");
                        break;
                    case ItemsModifierInputData itemModifierItem:
                        sb.AppendLine(@"LEFT JOIN SERVICE_PROVIDER_ITEMMODIFIERPRICE IP on SP.SPROVIDER_CODE = IP.SPROVIDER_CODE AND IP.MODIFIER_HCODE = '" + EscapeSql(itemModifierItem.HCode) + @"' AND IP.MODIFIER_ECODE = '" + EscapeSql(itemModifierItem.ECode) + @"'  AND IP.ADDITIONAL_CODE = '" + EscapeSql(itemModifierItem.AddCode) + @"' AND IP.ITEM_CODE = '" + EscapeSql(itemModifierItem.ItemCode) + "'");
                        break;
                    case SubItemInputData subItem:
                        sb.AppendLine(@"LEFT JOIN SERVICE_PROVIDER_ITEMSUBMENU IP on SP.SPROVIDER_CODE = IP.SPROVIDER_CODE AND IP.ITEM_CODE = '" + EscapeSql(subItem.ItemCode) + @"' AND IP.SizeCode = '" + EscapeSql(subItem.SizeCode) + @"'  AND IP.SUBMENU_CODE = '" + EscapeSql(subItem.SubMenuCode) + @"' AND CAST(IP.SUBMENU_LEVEL AS VARCHAR) = '" + EscapeSql(subItem.SubMenuLevel) + "'");
                        break;
                }

                sb.AppendLine(@"WHERE SP.HIDE = 0");
                // The result lands in dt, which GenerateControls reads next.
                clsDBProcess.DBSelect(sb.ToString(), dt);
            }
        }

        /// <summary>
        /// Rebuilds the grid from dt: clears everything below the header, then adds one row per
        /// data row with check box, label and price box in columns 0 to 2. ClearSelection,
        /// WriteDefaultValue and GetSelectedProviders rely on these positions. Layout is suspended
        /// for the whole rebuild.
        /// </summary>
        private void GenerateControls()
        {
            tableLayoutPanel1.SuspendLayout();

            // Walks backwards so that removing a control does not shift the indexes still to be
            // visited.
            for (int i = tableLayoutPanel1.Controls.Count -1; i >= 0; i--)
            {
                if (tableLayoutPanel1.GetRow(tableLayoutPanel1.Controls[i]) > 0) // heading panel 제외 내부 내용 제거
                {
                    tableLayoutPanel1.Controls.RemoveAt(i);
                }
            }

            // Keeps the two designer row styles at indexes 0 and 1; the n AutoSize styles added
            // below bring the count to n + 2, matching RowCount.
            for (int i = tableLayoutPanel1.RowStyles.Count -1; i > 1; i--)
            {
                tableLayoutPanel1.RowStyles.RemoveAt(i);
            }


            // Header in row 0, providers in rows 1 to n, and one trailing empty row n + 1; e.g. 3
            // providers gives RowCount 5 with row 4 empty, which the readers' null checks skip.
            tableLayoutPanel1.RowCount = dt.Rows.Count + 2;
            var row = 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var col = 0;
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                // The Tag carries the provider code that GetSelectedProviders returns; TabStop is
                // off so tabbing skips the check boxes.
                var chk = new CheckBox
                {
                    Tag = dt.Rows[i]["SPROVIDER_CODE"].ToString(),
                    Dock = DockStyle.Fill,
                    CheckAlign = System.Drawing.ContentAlignment.MiddleCenter,
                    Text = "",
                    TabStop = false
                };

                tableLayoutPanel1.SetRow(chk, row);
                tableLayoutPanel1.SetColumn(chk, col);
                tableLayoutPanel1.Controls.Add(chk);
                col++;

                var lbl = new Label
                {
                    Dock = DockStyle.Fill,
                    Text = dt.Rows[i]["NAME"].ToString(),
                    TextAlign = System.Drawing.ContentAlignment.MiddleCenter
                };
                tableLayoutPanel1.SetRow(lbl, row);
                tableLayoutPanel1.SetColumn(lbl, col);
                tableLayoutPanel1.Controls.Add(lbl);

                col++;
                var tbPrice = new POSMaskEdit()
                {
                    Dock = DockStyle.Fill
                };
                tbPrice.Font = new System.Drawing.Font(tbPrice.Font.FontFamily, 12);
                tbPrice.Masked = POSMaskEdit.PMask.Float;

                // Adding a null delegate adds nothing, so rows built before any focus handler is
                // set get no click handler.
                tbPrice.Click += TextFieldFocus;

                tableLayoutPanel1.SetRow(tbPrice, row);
                tableLayoutPanel1.SetColumn(tbPrice, col);
                tableLayoutPanel1.Controls.Add(tbPrice);
                // Keeps the check box in step with the typed price: text that clsUtil.str2float
                // parses to 0 unchecks the row and any other value checks it, e.g. 0 unchecks and
                // 12.5 checks. chk and tbPrice are declared inside the loop, so each lambda
                // captures its own row.
                tbPrice.KeyUp += (s, e) =>
                {
                    if (clsUtil.str2float(tbPrice.Text, false) == 0)
                    {
                        chk.Checked = false;
                    }
                    else
                    {
                        chk.Checked = true;
                    }
                };

                // SEL is 1 only when the join found a price row, so such a provider starts checked
                // with its stored price; the others start unchecked and show _defaultPrice.
                if (dt.Rows[i]["SEL"].ToString() == "1")
                {
                    chk.Checked = true;
                    tbPrice.setvalue(clsUtil.str2float(dt.Rows[i]["PRICE"]?.ToString()));
                }
                else
                {
                    chk.Checked = false;
                    tbPrice.setvalue(_defaultPrice);
                }
                
                row++;
            }
            tableLayoutPanel1.ResumeLayout();


            // Fits the control's height to the rebuilt table, which auto-sizes to its rows.
            Size = new Size(Width, tableLayoutPanel1.Size.Height);
        }

        /// <summary>
        /// Scans rows 1 onward and collects each checked row in grid order; rows with no check box,
        /// like the trailing empty row, fail the null-conditional test. Price is parsed from the
        /// current text, so typed changes are returned rather than the stored price.
        /// </summary>
        public List<ServiceProvider> GetSelectedProviders()
        {
            List<ServiceProvider> result = new List<ServiceProvider>();
            for (int i = 1; i < tableLayoutPanel1.RowCount; i++)
            {
                var chk = tableLayoutPanel1.GetControlFromPosition(0, i) as CheckBox;
                if (chk?.Checked == true)
                {
                    var lbl = tableLayoutPanel1.GetControlFromPosition(1, i) as Label;
                    var mae = tableLayoutPanel1.GetControlFromPosition(2, i) as POSMaskEdit;

                    result.Add(new ServiceProvider()
                    {
                        ServiceProviderCode = chk.Tag.ToString(),
                        ServiceProviderName = lbl.Text,
                        Price = clsUtil.str2float(mae.Text)
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the header panels sit in row 0, columns 0 to 2, and are the only
        /// controls GenerateControls keeps; the constructor overwrites the labels' English texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel4 = new Panel();
            this.lblPrice = new Label();
            this.panel2 = new Panel();
            this.lblSel = new Label();
            this.panel1 = new Panel();
            this.lblName = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = SystemColors.ControlLight;
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(408, 26);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = SystemColors.ControlDark;
            this.panel4.Controls.Add(this.lblPrice);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(231, 2);
            this.panel4.Margin = new Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(175, 20);
            this.panel4.TabIndex = 3;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = DockStyle.Fill;
            this.lblPrice.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.ForeColor = Color.Navy;
            this.lblPrice.Location = new Point(0, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(175, 20);
            this.lblPrice.TabIndex = 0;
            this.lblPrice.Text = "Tax Rate";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.ControlDark;
            this.panel2.Controls.Add(this.lblSel);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(2, 2);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(50, 20);
            this.panel2.TabIndex = 1;
            // 
            // lblSel
            // 
            this.lblSel.Dock = DockStyle.Fill;
            this.lblSel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSel.ForeColor = Color.Navy;
            this.lblSel.Location = new Point(0, 0);
            this.lblSel.Name = "lblSel";
            this.lblSel.Size = new Size(50, 20);
            this.lblSel.TabIndex = 0;
            this.lblSel.Text = "Sel";
            this.lblSel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ControlDark;
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(54, 2);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(175, 20);
            this.panel1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = Color.Navy;
            this.lblName.Location = new Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(175, 20);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Provider Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectServiceProvider
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SelectServiceProvider";
            this.Size = new Size(408, 128);
            this.Load += new EventHandler(this.SelectVendor_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
