/*
 * Shows a grid comparing the products built from the POS menu with the products held in the Meta
 * catalog, and lets the user upload or remove the rows they check. When the form is shown,
 * ReLoadForm fetches both lists in turn into popsItems and metaItems. LoadData then rebuilds the
 * grid from their set differences and intersection, tagging each row with where it exists and
 * storing its RetailerId in UserData. Column 0 holds the checkbox that grdItems_MouseClick
 * toggles. The upload and remove handlers read the checked rows, send retailer ids with an action
 * to the controller, then refetch only the Meta list and rebuild the grid.
 */
using ZENMETOR.Util;
using Models.MetaWhatsApp;
using static DorteRel.Initializer;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.ComponentModel;
using Models.CSharp;

namespace POPs.OPERATING.Settings
{
    public partial class F_UPLOAD_META_PRODUCTS : POSForm
    {
        /// <summary>
        /// Both lists start empty and are replaced whole by the loaders; a failed load keeps the
        /// previous list, so LoadData still runs on the last data it had.
        /// </summary>
        private List<ProductItem> popsItems;
        private List<ProductItem> metaItems;

        public F_UPLOAD_META_PRODUCTS()
        {
            InitializeComponent();
            popsItems = new List<ProductItem>();
            metaItems = new List<ProductItem>();
        }

        /// <summary>
        /// Left empty; loading happens in the Shown handler instead, once the form has been
        /// displayed.
        /// </summary>
        private void F_UPLOAD_META_PRODUCTS_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fetches the POS list before the Meta list, then rebuilds the grid. Each loader catches
        /// its own errors, so the grid is still rebuilt and the wait indicator still hidden when a
        /// fetch fails.
        /// </summary>
        private async Task ReLoadForm()
        {
            POPs.UTIL.PME_Common.ShowPleaseWait();
            await LoadItems();
            await LoadMetaProducts();
            LoadData();
            POPs.UTIL.PME_Common.HidePleaseWait();
        }

        private void LoadData()
        {
            try
            {
                // Keeps only the header row at index 0, which every later row scan skips by
                // requiring Index > 0.
                grdItems.Rows.Count = 1;
                grdItems.Redraw = false;

                var comparer = new DorteRel.Pipe.WebApps.MetaWhatsAppController.ProductItemComparer();

                // Using the comparer, POS-only items come first, then catalog-only items, then
                // items in both; for pops {A,B} and meta {B,C} the rows are A, C, B. Except and
                // Intersect also drop duplicates as judged by the comparer.
                var popsItemsSorted = popsItems.Except(metaItems, comparer).Select(product => 
                    new ProductDisplay
                    {
                        Product = product,
                        ItemAvailability = ItemAvailability.AvailabileInPOPs
                    }).ToList();

                var facebookItemsSorted = metaItems.Except(popsItems, comparer).Select(product =>
                    new ProductDisplay
                    {
                        Product = product,
                        ItemAvailability = ItemAvailability.AvailableInFacebook
                    }).ToList();

                // Intersect yields the element from popsItems, so a row present in both shows the
                // POS name and price.
                var commonItems = popsItems.Intersect(metaItems, comparer).Select(product =>
                    new ProductDisplay
                    {
                        Product = product,
                        ItemAvailability = ItemAvailability.AvailableInBoth
                    }).ToList();

                var sortedItems = popsItemsSorted.Concat(facebookItemsSorted).Concat(commonItems).ToList();

                foreach(var item in sortedItems)
                {
                    var row = grdItems.Rows.Add();
                    // Size is appended only when it has non-whitespace text, giving for example
                    // "Cola - Large".
                    row["name"] = string.IsNullOrWhiteSpace(item.Product.Size) ? item.Product.Name : $"{item.Product.Name} - {item.Product.Size}";
                    row["price"] = ZENMETOR.Util.clsUtil.str2decimal(item.Product.Price).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    // The status column holds the enum's Description text, and the button handlers
                    // compare against that same text to tell the three kinds of row apart.
                    row["uploaded"] = item.ItemAvailability.GetAttribute<DescriptionAttribute>().Description;
                    // RetailerId is the key later sent with each upload or delete.
                    row.UserData = item.Product.RetailerId;
                }
                grdItems.AutoSizeCols();
                grdItems.Redraw = true;
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.Message);
            }
        }

        private async Task LoadItems()
        {
            try
            {
                var products =
                    await DorteRel.Pipe.WebApps.MetaWhatsAppController.CyneRixMenuToMetaCatalog(false, null);

                // Each menu product is turned into a ProductItem through an explicit cast.
                popsItems = products.Select(m => (ProductItem)m).ToList();
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.Message);
            }
        }

        private async Task LoadMetaProducts()
        {
            try
            {
                metaItems =
                    await MetaWhatsAppController.GetCatalogProducts();
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.Message);
            }
        }

        private async void btnUpdate_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                POPs.UTIL.PME_Common.ShowPleaseWait();

                // Row 0 is the header; Convert.ToBoolean treats a null select cell as false, so
                // rows never ticked are left out.
                var selectedRows = grdItems.Rows.Cast<Row>().Where(row => row != null && row.Index > 0 && Convert.ToBoolean(row["select"])).ToList();

                // Catalog-only rows cannot be uploaded, so a single such selection blocks the
                // whole upload with message 9111.
                if(selectedRows.Any(m => m["uploaded"]?.ToString() == ItemAvailability.AvailableInFacebook.GetAttribute<DescriptionAttribute>().Description))
                {
                    using(var message = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("9111")))
                    {
                        message.ShowDialog();
                        POPs.UTIL.PME_Common.HidePleaseWait();
                        return;
                    }
                }

                // Rows present only in the POS become CREATE; every other row that gets here is
                // present in both and becomes UPDATE.
                var selectedItems = selectedRows.Select(row => new KeyValuePair<string, string>(row.UserData?.ToString() ?? string.Empty, Convert.ToBoolean(row["uploaded"]?.ToString() != ItemAvailability.AvailabileInPOPs.GetAttribute<DescriptionAttribute>().Description) ? "UPDATE" : "CREATE")).ToList();

                // Reached when nothing is checked, because the catalog-only check above passes on
                // an empty list.
                if (selectedItems.Count == 0)
                {
                    POPs.UTIL.PME_Common.HidePleaseWait();
                    using (var form = new F_BAS_MESSAGE("", clsConfig.getmsg("7422")))
                    {
                        form.ShowDialog();
                        return;
                    }
                }

                await MetaWhatsAppController.UploadMenu(selectedItems);

                // The time is saved and shown only after UploadMenu returns; if it throws, the
                // catch skips this step.
                var currentTime = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
                DorteRel.Pipe.WebApps.MetaWhatsAppController.UpdateLastTime(currentTime);
                lbLastUploadDate.Text = currentTime;

                // Only the catalog list is refetched, since an upload changes only that side.
                await LoadMetaProducts();
                LoadData();
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdItems_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var hit = grdItems.HitTest(e.X, e.Y);
                // Clicking the header cell of column 0 checks every data row if any is unchecked,
                // and otherwise unchecks them all.
                if (hit.Row == 0 && hit.Column == 0)
                {
                    bool isChecked = false;

                    isChecked = grdItems.Rows.Cast<Row>().Any(m => m.Index > 0 && !(m["select"]?.ToString().ToBool() ?? false));
                    foreach (Row row in grdItems.Rows)
                    {
                        if (row.Index != 0)
                            row["select"] = isChecked;
                    }
                }
                else if (hit.Column == 0)
                {
                    // A null cell becomes true, so the first click on a box that was never set
                    // checks it.
                    grdItems.Rows[hit.Row]["select"] = !grdItems.Rows[hit.Row]["select"]?.ToString().ToBool() ?? true;
                }
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.Message);
            }
        }

        private async void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            await ReLoadForm();
        }

        private async void F_UPLOAD_META_PRODUCTS_Shown(object sender, EventArgs e)
        {
            await ReLoadForm();
            // Filled after the reload, from the stored time of the last upload.
            lbLastUploadDate.Text = DorteRel.Pipe.WebApps.MetaWhatsAppController.GetLastUploadTime();
        }

        private async void btnRemove_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                POPs.UTIL.PME_Common.ShowPleaseWait();

                var selectedRows = grdItems.Rows.Cast<Row>().Where(row => row != null && row.Index > 0 && Convert.ToBoolean(row["select"])).ToList();

                // POS-only rows do not exist in the catalog, so selecting any of them blocks
                // removal with message 9112.
                if (selectedRows.Any(m => m["uploaded"]?.ToString() == ItemAvailability.AvailabileInPOPs.GetAttribute<DescriptionAttribute>().Description))
                {
                    using (var message = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("9112")))
                    {
                        message.ShowDialog();
                        POPs.UTIL.PME_Common.HidePleaseWait();
                        return;
                    }
                }

                // Every selected row is sent as DELETE, keyed by its retailer id.
                var selectedItems = selectedRows.Select(row => new KeyValuePair<string, string>(row.UserData?.ToString() ?? string.Empty, "DELETE")).ToList();

                if (selectedItems.Count == 0)
                {
                    POPs.UTIL.PME_Common.HidePleaseWait();
                    using (var form = new F_BAS_MESSAGE("", clsConfig.getmsg("7422")))
                    {
                        form.ShowDialog();
                        return;
                    }
                }

                await MetaWhatsAppController.DeleteMenu(selectedItems);

                await LoadMetaProducts();
                LoadData();
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
            }
            catch (Exception ex)
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.Message);
            }
        }
    }
}
