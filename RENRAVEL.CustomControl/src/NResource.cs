using System.Drawing;

namespace RENRAVEL.CustomControl
{
    /// <summary>
    /// The library's images. The first commit ships no image files, so each one is the same blank
    /// placeholder.
    /// </summary>
    public class NResource
    {
        private static Bitmap Placeholder => new Bitmap(1, 1);

        public static Bitmap ChkBtn_on => Placeholder;
        public static Bitmap ChkBtn_off => Placeholder;
        public static Bitmap _1btnON_116x58 => Placeholder;
        public static Bitmap _1btnOFF_116x58 => Placeholder;
        public static Bitmap _1btnCLICK_116x58 => Placeholder;
    }
}
