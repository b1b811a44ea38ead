using System;

namespace POPs.CustomCtrl
{
    /// <summary>
    /// Side-menu button that stays pressed: a click toggles Checked and raises CheckedChanged
    /// (the floor screen's move, link, serve and check-out modes).
    /// </summary>
    public class MainSideCheckedButton : MainSideButton
    {
        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }
}
