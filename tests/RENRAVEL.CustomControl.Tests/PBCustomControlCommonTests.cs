using System.Drawing;
using Xunit;

namespace RENRAVEL.CustomControl.Tests
{
    public class PBCustomControlCommonTests
    {
        [Theory]
        [InlineData(ContentAlignment.TopCenter, StringAlignment.Center, StringAlignment.Near)]
        [InlineData(ContentAlignment.MiddleLeft, StringAlignment.Near, StringAlignment.Center)]
        [InlineData(ContentAlignment.BottomRight, StringAlignment.Far, StringAlignment.Far)]
        public void StringFormatFollowsTheAlignment(ContentAlignment alignment, StringAlignment horizontal, StringAlignment vertical)
        {
            using (StringFormat format = PBCustomControlCommon.GetStringFormat(alignment))
            {
                Assert.Equal(horizontal, format.Alignment);
                Assert.Equal(vertical, format.LineAlignment);
            }
        }

        [Fact]
        public void SumColorStaysWithinRangeAndKeepsAlpha()
        {
            Color color = PBCustomControlCommon.GetSumColor(Color.FromArgb(128, 250, 100, 10), 30);
            Assert.Equal(Color.FromArgb(128, 255, 130, 40), color);
            Assert.Equal(Color.FromArgb(255, 0, 60, 0), PBCustomControlCommon.GetSumColor(Color.FromArgb(30, 100, 20), -40));
        }
    }
}
