namespace POPs.Properties {
    /// <summary>
    /// The images the screens use, from Properties/Resources.resx (the first commit ships no image files: each is one blank placeholder).
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POPs.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        internal static System.Drawing.Bitmap ChkBtn_off => (System.Drawing.Bitmap)ResourceManager.GetObject("ChkBtn_off", resourceCulture);
        internal static System.Drawing.Bitmap ChkBtn_on => (System.Drawing.Bitmap)ResourceManager.GetObject("ChkBtn_on", resourceCulture);
        internal static System.Drawing.Bitmap Radio_off => (System.Drawing.Bitmap)ResourceManager.GetObject("Radio_off", resourceCulture);
        internal static System.Drawing.Bitmap Radio_on => (System.Drawing.Bitmap)ResourceManager.GetObject("Radio_on", resourceCulture);
        internal static System.Drawing.Bitmap _1btnCLICK_116x58 => (System.Drawing.Bitmap)ResourceManager.GetObject("_1btnCLICK_116x58", resourceCulture);
        internal static System.Drawing.Bitmap _1btnOFF_116x58 => (System.Drawing.Bitmap)ResourceManager.GetObject("_1btnOFF_116x58", resourceCulture);
        internal static System.Drawing.Bitmap _1btnON_116x58 => (System.Drawing.Bitmap)ResourceManager.GetObject("_1btnON_116x58", resourceCulture);
        internal static System.Drawing.Bitmap hide => (System.Drawing.Bitmap)ResourceManager.GetObject("hide", resourceCulture);
        internal static System.Drawing.Bitmap noImgIcon => (System.Drawing.Bitmap)ResourceManager.GetObject("noImgIcon", resourceCulture);
        internal static System.Drawing.Bitmap percent__1_ => (System.Drawing.Bitmap)ResourceManager.GetObject("percent__1_", resourceCulture);
        internal static System.Drawing.Bitmap plus2 => (System.Drawing.Bitmap)ResourceManager.GetObject("plus2", resourceCulture);
        internal static System.Drawing.Bitmap smile_emoji => (System.Drawing.Bitmap)ResourceManager.GetObject("smile_emoji", resourceCulture);
        internal static System.Drawing.Bitmap show => (System.Drawing.Bitmap)ResourceManager.GetObject("show", resourceCulture);
    }
}
