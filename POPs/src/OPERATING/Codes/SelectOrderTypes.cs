using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Drop-down of the order types a service provider serves (SERVICE_PROVIDER DINEIN, TAKEOUT,
    /// EATIN, DELIVERY, DRIVETHRU, CATERING = 1); the combo shows the ticked ones.
    /// </summary>
    public class SelectOrderTypes : UserControl
    {
        public CheckBox dineInCheckBox = new CheckBox { Text = "Dine In", Tag = "DINEIN" };
        public CheckBox takeOutCheckBox = new CheckBox { Text = "Take Out", Tag = "TAKEOUT" };
        public CheckBox eatInCheckBox = new CheckBox { Text = "Eat In", Tag = "EATIN" };
        public CheckBox deliveryCheckBox = new CheckBox { Text = "Delivery", Tag = "DELIVERY" };
        public CheckBox driveThruCheckBox = new CheckBox { Text = "Drive Thru", Tag = "DRIVETHRU" };
        public CheckBox cateringCheckBox = new CheckBox { Text = "Catering", Tag = "CATERING" };

        private readonly RichComboBox _combo;

        private CheckBox[] CheckBoxes => new[] { dineInCheckBox, takeOutCheckBox, eatInCheckBox, deliveryCheckBox, driveThruCheckBox, cateringCheckBox };

        public SelectOrderTypes(RichComboBox combo)
        {
            _combo = combo;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            foreach (var checkBox in CheckBoxes)
            {
                checkBox.CheckedChanged += (s, e) => DrawText();
                panel.Controls.Add(checkBox);
            }
            Controls.Add(panel);
            Size = new Size(200, 160);
        }

        private void DrawText()
        {
            _combo.Items.Clear();
            _combo.Items.Add(string.Join(", ", CheckBoxes.Where(m => m.Checked).Select(m => m.Text)));
            _combo.SelectedIndex = 0;
        }

        public void EmptyCheckBoxes()
        {
            foreach (var checkBox in CheckBoxes)
            {
                checkBox.Checked = false;
            }
        }

        /// <summary>Ticks the order types the provider's row has set to 1.</summary>
        public void SetCheckBoxesValue(DataRow row)
        {
            foreach (var checkBox in CheckBoxes)
            {
                checkBox.Checked = row.Table.Columns.Contains((string)checkBox.Tag) && row[(string)checkBox.Tag]?.ToString() == "1";
            }
        }
    }
}
