/*
 * Holds the helpers that reset and switch the screens of the combo item settings form. Init
 * methods clear the level and item input fields and the level-item buttons. UnCheckItems clears
 * the temporary checks and gives a second colour to visible buttons that have no Tag.
 * GetCurrentPanel and HideOtherPanels both rely on the z-order of pnlLevel and pnlItem inside
 * pnlCenter: the panel that is shown is brought to the front, so it ends up with the lower child
 * index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POPs.UTIL;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using POPs.OPERATING.Settings.UserControls;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_COMBO_ITEM : ZENMETOR.Util.POSForm
    {
        private void InitItems()
        {
            // Puts every level-item button back to hidden, blank, unchecked and untagged, so slots
            // not filled afterwards stay invisible.
            foreach (CustomCtrl.ModifierButton mbtnModify in tblLevelItems.Controls.OfType<CustomCtrl.ModifierButton>())
            {
                mbtnModify.Text = string.Empty;
                mbtnModify.BaseColor = Color.FromArgb(184, 201, 252);
                mbtnModify.Visible = false;
                mbtnModify.TempChecked = false;
                mbtnModify.Tag = null;
            }
        }

        private void UnCheckItems()
        {
            foreach (CustomCtrl.ModifierButton mbtnModify in tblLevelItems.Controls.OfType<CustomCtrl.ModifierButton>().Where(m => m.TempChecked))
            {
                mbtnModify.BaseColor = Color.FromArgb(184, 201, 252);
                mbtnModify.TempChecked = false;
            }

            // Runs after the reset above, so a visible button without a Tag keeps the second
            // colour instead of the default.
            foreach (CustomCtrl.ModifierButton mbtn in tblLevelItems.Controls.OfType<CustomCtrl.ModifierButton>().Where(m => m.Tag == null && m.Visible))
            {
                mbtn.BaseColor = Color.FromArgb(255, 224, 192);
            }
        }

        private void InitLevelInfo()
        {
            txtLevelName.Text = txtLevelSecName.Text = string.Empty;
            txtMinimum.Text = txtMaximum.Text = 0.ToString();
            chkMultipleItems.Checked = false;
            // The min and max boxes start disabled because the multiple-items box starts
            // unchecked.
            txtMinimum.Enabled = txtMaximum.Enabled = false;
            DeliverectLinkId = "";
        }

        private void InitItemInfo()
        {
            txtItemName.Text = string.Empty;
            // All five prices start at zero in the shared price format.
            txtDriveThruPrice.Text = txtDeliveryPrice.Text = txtQServePrice.Text = txtDineInPrice.Text = txtAdditionalPrice.Text = 0.ToString(POPs.UTIL.PME_Common.PriceFormat);
            (cmbServiceProvider.DropDownControl as OPERATING.Settings.UserControls.SelectServiceProvider).ClearSelection(0);
        }

        private Panel GetCurrentPanel()
        {
            Panel pnl = new Panel();

            // In WinForms child index 0 is the front-most control. For example, with pnlItem at 0
            // and pnlLevel at 1 the minimum is at position 1, so pnlItem is returned.
            List<int> idx = new List<int>();
            idx.Add(pnlCenter.Controls.GetChildIndex(pnlLevel));
            idx.Add(pnlCenter.Controls.GetChildIndex(pnlItem));
            var minValue = idx.Min();
            var minIndex = Array.IndexOf(idx.ToArray(), minValue);

            switch (minIndex)
            {
                case 0:
                    pnl = pnlLevel;
                    break;

                case 1:
                    pnl = pnlItem;
                    break;
            }
            return pnl;
        }

        /// <summary>
        /// Both panels go to the back and are hidden before the chosen one is shown and brought to
        /// the front, so only that panel is visible and GetCurrentPanel reports it.
        /// </summary>
        private void HideOtherPanels(Panel PnlToShow)
        {
            pnlLevel.SendToBack();
            pnlItem.SendToBack();


            pnlLevel.Visible = false;
            pnlItem.Visible = false;

            // The group copy panel shows only for the level panel while isNew is set. For the item
            // panel it keeps its current visibility.
            if (PnlToShow.Name == pnlLevel.Name)
            {
                if (!isNew)
                {
                    pnlGroupCopy.Visible = false;
                }
                else
                {
                    pnlGroupCopy.Visible = true;
                }
            }
            PnlToShow.Visible = true;
            PnlToShow.BringToFront();
        }

        private void BtnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.K);
        }

        private void txtAdditionalPrice_TextChanged(object sender, EventArgs e)
        {
            string strAdditionalPrice = txtAdditionalPrice.Text;

            // Each price box gets the additional price parsed again and formatted with the price
            // format, so editing the additional price overwrites all four service prices.
            txtDineInPrice.Text = clsUtil.str2float(strAdditionalPrice, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
            txtQServePrice.Text = clsUtil.str2float(strAdditionalPrice, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
            txtDeliveryPrice.Text = clsUtil.str2float(strAdditionalPrice, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
            txtDriveThruPrice.Text = clsUtil.str2float(strAdditionalPrice, false).ToString(POPs.UTIL.PME_Common.PriceFormat);
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
