// Stand-in for the CheckComboBox control (served by no registry): a combo box of check items.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CheckComboBox
{
    public class CheckComboBoxItem
    {
        public string Text { get; set; }
        public bool CheckState { get; set; }
        public object Tag { get; set; }

        public CheckComboBoxItem(string text, bool initialCheckState)
        {
            Text = text;
            CheckState = initialCheckState;
        }

        public override string ToString() => Text;
    }

    /// <summary>
    /// A drop-down list whose items are check items: choosing an item toggles it and raises
    /// CheckStateChanged; the box shows the checked items' texts, or AllCheckedText when all are.
    /// </summary>
    public class CheckComboBox : ComboBox
    {
        public event EventHandler CheckStateChanged;

        public string AllCheckedText { get; set; }

        public List<CheckComboBoxItem> CheckedItems => Items.OfType<CheckComboBoxItem>().Where(i => i.CheckState).ToList();

        public void UnCheckAll()
        {
            foreach (CheckComboBoxItem item in Items.OfType<CheckComboBoxItem>())
                item.CheckState = false;
            Changed();
        }

        /// <summary>Checks the items whose Tag is one of the given values; null checks none.</summary>
        public void CheckRange(string[] tags)
        {
            foreach (CheckComboBoxItem item in Items.OfType<CheckComboBoxItem>())
                item.CheckState = tags != null && tags.Contains(item.Tag?.ToString());
            Changed();
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (SelectedItem is CheckComboBoxItem item)
            {
                item.CheckState = !item.CheckState;
                Changed();
            }
            base.OnSelectionChangeCommitted(e);
        }

        public override string Text
        {
            get
            {
                // Mono's Control constructor reads Text before the combo box has made its items.
                if (Items == null) return string.Empty;
                List<CheckComboBoxItem> items = Items.OfType<CheckComboBoxItem>().ToList();
                if (items.Count > 0 && items.All(i => i.CheckState) && AllCheckedText != null)
                    return AllCheckedText;
                return string.Join(", ", CheckedItems.Select(i => i.Text));
            }
            set { }
        }

        private void Changed()
        {
            Invalidate();
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
