using System.Drawing;

namespace RENRAVEL.Utils.StyleUtil
{
    /// <summary>
    /// Order-type icons. The first commit ships no image files, so each one is the same blank
    /// placeholder.
    /// </summary>
    public class IconResource
    {
        private static Bitmap Placeholder => new Bitmap(1, 1);

        public static Bitmap EatIn => Placeholder;
        public static Bitmap Takeout => Placeholder;
        public static Bitmap DriveThru => Placeholder;
        public static Bitmap DineIn => Placeholder;
        public static Bitmap DineInDown => Placeholder;
        public static Bitmap BL117_big => Placeholder;
        public static Bitmap BL193_big => Placeholder;
    }
}
