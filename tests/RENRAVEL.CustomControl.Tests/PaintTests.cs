using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.ETC;
using RENRAVEL.CustomControl.Panels;
using Xunit;

namespace RENRAVEL.CustomControl.Tests
{
    public class PaintTests
    {
        private class PressableButton : PBButton
        {
            public void Press() => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }
        private static Bitmap Paint(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (PaintEventArgs e = new PaintEventArgs(g, control.ClientRectangle))
                typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { e });
            return bitmap;
        }

        [Fact]
        public void SimpleLineFollowsItsShapeByDefault()
        {
            var vertical = new SimpleLine { Size = new Size(11, 273), LineColor = Color.Red, LineWidth = 1.25f, DashStyle = DashStyle.Solid };
            var horizontal = new SimpleLine { Size = new Size(273, 11), LineColor = Color.Red, LineWidth = 1.25f, IsDoubleLine = true, SecondLineColor = Color.Blue };

            using (Bitmap v = Paint(vertical))
            using (Bitmap h = Paint(horizontal))
            {
                Assert.Equal(255, v.GetPixel(5, 100).R);
                Assert.Equal(0, v.GetPixel(1, 100).A);
                Assert.Equal(0, h.GetPixel(100, 1).A);
                Assert.True(h.GetPixel(100, 4).R > 200 || h.GetPixel(100, 5).R > 200);
                Assert.True(h.GetPixel(100, 6).B > 200 || h.GetPixel(100, 7).B > 200);
            }
        }

        [Fact]
        public void RoundPanelFillsInsideItsCorners()
        {
            var panel = new PBRoundPanel { Size = new Size(286, 120), Radius = 12, BackColor = Color.Blue };

            using (Bitmap bitmap = Paint(panel))
            {
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(143, 60).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(143, 0).ToArgb());
                Assert.Equal(0, bitmap.GetPixel(0, 0).A);
                Assert.Equal(0, bitmap.GetPixel(285, 119).A);
            }
        }

        [Fact]
        public void PressedButtonIsFilledLighterByPressedSumColor()
        {
            var button = new PressableButton { Size = new Size(100, 60), BaseColor = Color.FromArgb(100, 100, 100), Text = "" };

            using (Bitmap normal = Paint(button))
            {
                button.Press();
                using (Bitmap pressed = Paint(button))
                    Assert.InRange(pressed.GetPixel(50, 50).R - normal.GetPixel(50, 50).R, 28, 32);
            }
        }
    }
}
