// The POS's own controls (POPs/src/CustomCtrl): the controls a settings grid hosts
// in its cells (HostedControl), and the tax pop-up the sales reports open under their tax label
// (F_SHOW_TAXES).
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using POPs.CustomCtrl;
using POPs.ETC;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Tests
{
    public class CustomControlsTests
    {
        [Fact]
        public void Hosted_cell_controls_leave_the_grids_own_controls_and_go_with_their_row()
        {
            using (var grid = new POSGrid())
            {
                grid.Cols.Count = 2;
                grid.Rows.Count = 3;
                // A control of the grid's own, such as its cell editor.
                var editor = new TextBox();
                grid.Controls.Add(editor);
                var hosted = new HostedControlArrayList(grid);
                var buttons = new Button[2];
                for (int row = 1; row <= 2; row++)
                {
                    buttons[row - 1] = new Button();
                    hosted.Add((HostedControl)Activator.CreateInstance(typeof(HostedControl), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { grid, buttons[row - 1], row, 1 }, null));
                }

                // A reload drops a row; the next paint lets its button go.
                grid.Rows.Remove(2);
                using (var bitmap = new Bitmap(10, 10))
                using (Graphics g = Graphics.FromImage(bitmap))
                    typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new PaintEventArgs(g, new Rectangle(0, 0, 10, 10)) });
                Assert.Single(hosted);
                Assert.False(grid.Controls.Contains(buttons[1]));

                hosted.Clear();
                Assert.False(grid.Controls.Contains(buttons[0]));
                Assert.True(grid.Controls.Contains(editor));
            }
        }

        [Fact]
        public void Tax_popup_opens_just_below_a_label_that_sits_in_a_panel()
        {
            using (var report = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(40, 30), ClientSize = new Size(600, 400) })
            using (var taxes = new F_SHOW_TAXES())
            {
                var panel = new Panel { Location = new Point(0, 100), Size = new Size(400, 200) };
                var lblTax = new Label { Location = new Point(10, 20), Size = new Size(200, 30) };
                panel.Controls.Add(lblTax);
                report.Controls.Add(panel);
                report.Show();

                taxes.SetLocationRelativeToControl(lblTax);

                Point label = report.PointToScreen(new Point(10, 120));
                Assert.Equal(label.X, taxes.Left);
                Assert.Equal(label.Y + 30 + 2, taxes.Top);
            }
        }
    }
}
