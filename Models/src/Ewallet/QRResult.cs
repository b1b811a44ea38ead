/*
 * Pairs a generated QR bitmap with its reference number; the constructor stores the given Bitmap
 * reference as is and nothing here disposes it.
 */
using System.Drawing;

namespace Models.Ewallet
{
    public class QRResult
    {
        public Bitmap QRImage { get; set; }
        public string RefNumber { get; set; }

        public QRResult()
        {
        }

        public QRResult(Bitmap qRImage, string refNumber)
        {
            QRImage = qRImage;
            RefNumber = refNumber;
        }
    }
}
