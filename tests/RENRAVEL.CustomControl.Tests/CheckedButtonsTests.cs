using System;
using System.Linq;
using System.Windows.Forms;
using RENRAVEL.CustomControl.CheckedButtons;
using Xunit;

namespace RENRAVEL.CustomControl.Tests
{
    public class CheckedButtonsTests
    {
        private class ClickableIconCheckedButton : PBIconCheckedButton
        {
            public void ClickOnce() => OnClick(EventArgs.Empty);
        }

        [Fact]
        public void RadioButtonGroupKeepsOneChecked()
        {
            using (Form form = new Form())
            {
                PBRadioButton[] group = Enumerable.Range(0, 3).Select(i => new PBRadioButton { Text = "R" + i }).ToArray();
                form.Controls.AddRange(group);
                form.Show();
                group[0].PerformClick();
                group[2].PerformClick();

                Assert.Equal(new[] { false, false, true }, group.Select(r => r.Checked));
            }
        }

        [Fact]
        public void RadioButton2GroupReachesAcrossPanels()
        {
            using (Form form = new Form())
            {
                Panel page = new Panel(), left = new Panel(), right = new Panel();
                var rdoTest = new PBIconRadioButton2 { GroupName = "a" };
                var rdoLive = new PBIconRadioButton2 { GroupName = "a", Checked = true };
                var other = new PBIconRadioButton2 { GroupName = "b", Checked = true };
                left.Controls.Add(rdoTest);
                right.Controls.AddRange(new Control[] { rdoLive });
                page.Controls.AddRange(new Control[] { left, right });
                form.Controls.AddRange(new Control[] { page, other });
                form.Show();

                rdoTest.PerformClick();

                Assert.True(rdoTest.Checked);
                Assert.False(rdoLive.Checked);
                Assert.True(other.Checked);
            }
        }

        [Fact]
        public void IconCheckedButtonTogglesAndRaisesCheckedChangedOnce()
        {
            using (Form form = new Form())
            {
                var button = new ClickableIconCheckedButton();
                form.Controls.Add(button);
                form.Show();
                int raised = 0;
                button.CheckedChanged += (s, e) => raised++;

                button.ClickOnce();
                Assert.True(button.Checked);
                Assert.Equal(1, raised);

                button.ClickOnce();
                Assert.False(button.Checked);
                Assert.Equal(2, raised);
            }
        }
    }
}
