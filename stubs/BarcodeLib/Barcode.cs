// Stand-in for BarcodeLib's Barcode, TYPE and AlignmentPositions (the members DorteRel calls):
// Encode draws the bars with ZXing.Net, the label under them when IncludeLabel is set.
using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    public enum TYPE
    {
        CODE128
    }

    public enum AlignmentPositions
    {
        CENTER,
        LEFT,
        RIGHT
    }

    public class Barcode
    {
        public bool IncludeLabel { get; set; }
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public int Width { get; set; } = 300;
        public int Height { get; set; } = 150;
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;

        public Image Encode(TYPE type, string data, int width, int height)
        {
            Width = width;
            Height = height;
            var writer = new BarcodeWriter
            {
                Format = ToFormat(type),
                Options = new EncodingOptions { Width = width, Height = height, Margin = 0, PureBarcode = !IncludeLabel },
                Renderer = new ZXing.Rendering.BitmapRenderer { Background = BackColor, Foreground = ForeColor }
            };
            Bitmap image = writer.Write(data);
            image.RotateFlip(RotateFlipType);
            return image;
        }

        private static BarcodeFormat ToFormat(TYPE type)
        {
            switch (type)
            {
                case TYPE.CODE128:
                    return BarcodeFormat.CODE_128;
                default:
                    throw new NotSupportedException(type.ToString());
            }
        }
    }
}
