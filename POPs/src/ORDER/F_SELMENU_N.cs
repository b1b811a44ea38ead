/*
 * Shows an order menu's items in pages of up to 21 buttons on the designer's 3-by-7 grid. Load,
 * Prev and Next each call LoadMenuItems, which hides every button and then fills one per item on
 * the current page. Picking a button stores its Tag and closes with OK, and Done closes with
 * Cancel. GetItem returns the pick.
 */
#nullable disable
using System;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.ORDER
{
 public partial class F_SELMENU_N : POSForm
 {
  private OrderMenuItem menuItems;
  private string SelectedItem;

  /// <summary>
  /// Zero-based page index. The first item shown is at PageSize * CurrentPage.
  /// </summary>
  private int CurrentPage;
  private const int PageSize = 21;

  public F_SELMENU_N ()
  {
   InitializeComponent();
  }
  public F_SELMENU_N (OrderMenuItem menu)
  {
   InitializeComponent();
   this.menuItems = menu;
  }
  private void btnDone_Click (object sender, EventArgs e)
  {
   DialogResult = DialogResult.Cancel;
  }
  private void btnMenu_Click (object sender, EventArgs e)
  {
   PBImgCheckedButton button = sender as PBImgCheckedButton;
   if(button!=null && button.Tag!=null)
   {
    SelectedItem = button.Tag.ToString();
   }
   DialogResult = DialogResult.OK;
  }

  private void F_SELMENU_N_Load (object sender, EventArgs e)
  {
   LoadMenuItems();
  }

  private void LoadMenuItems ()
  {
   InitButtons();
   if(CurrentPage == 0)
   {
    btnPrev.Enabled = false;
   }
   else
   {
    btnPrev.Enabled = true;
   }
   // Next stays on only while items remain past this page. With 45 items, page 1 ends at item 42,
   // so Next is on. Page 2 ends at 63, and 45 <= 63 turns it off.
   if(this.menuItems.ItemCode.Count<string>() > PageSize * (CurrentPage + 1))
   {
    btnNext.Enabled = true;
   }
   else
   {
    btnNext.Enabled = false;
   }
  
   // The three arrays are cut at the same offset, so index i refers to one item in each.
   string[] sNo = menuItems.SNO.Skip(PageSize * CurrentPage).Take(PageSize).ToArray();
   string[] itemCodes = menuItems.ItemCode.Skip(PageSize * (CurrentPage)).Take(PageSize).ToArray();
   string[] itemNames = menuItems.ItemName.Skip(PageSize * (CurrentPage)).Take(PageSize).ToArray();
 
   for(int i = 0; i < itemCodes.Length; i++)
   {
    // Item i fills the button named btnSel(i+1), so the first item goes to the top-left cell.
    var button = tpButtons.Controls.OfType<PBImgCheckedButton>().Where(m => m.Name == "btnSel" + (i + 1)).SingleOrDefault();
    if(button != null)
    {
     button.Text = itemNames[i];
     // The Tag holds the SNO value, which btnMenu_Click passes back as the selection.
     button.Tag = sNo[i];
     button.Visible = true;
    }
   }
  }

  private void InitButtons ()
  {
   foreach(var button in tpButtons.Controls.OfType<PBImgCheckedButton>())
   {
    button.Text = "";
    button.Tag = null;
    button.Visible = false;
   }
  }

  private void btnPrev_Click (object sender, EventArgs e)
  {
   if(CurrentPage == 0)
   {
    return;
   }
   CurrentPage--;
   LoadMenuItems();
  }

  private void btnNext_Click (object sender, EventArgs e)
  {
   if(this.menuItems.ItemCode.Length <= PageSize*(CurrentPage + 1))
   {
    return;
   }
   CurrentPage++;
   LoadMenuItems();
  }

  /// <summary>
  /// Null if the dialog closed through Done.
  /// </summary>
  public string GetItem ()
  {
   return SelectedItem;
  }
 }
}
