namespace POPs {
    /// <summary>
    /// The images the screens use, from L_Resource.resx (the first commit ships no image files: each is one blank placeholder).
    /// </summary>
    internal class L_Resource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POPs.L_Resource", typeof(L_Resource).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        internal static System.Drawing.Bitmap BackPBX_InCall => (System.Drawing.Bitmap)ResourceManager.GetObject("BackPBX_InCall", resourceCulture);
        internal static System.Drawing.Bitmap BackPBX_Selected => (System.Drawing.Bitmap)ResourceManager.GetObject("BackPBX_Selected", resourceCulture);
        internal static System.Drawing.Bitmap Back_MenuTreeNotify_Connected_Selected => (System.Drawing.Bitmap)ResourceManager.GetObject("Back_MenuTreeNotify_Connected_Selected", resourceCulture);
        internal static System.Drawing.Bitmap Back_MenuTreeNotify_Disconnected_Selected => (System.Drawing.Bitmap)ResourceManager.GetObject("Back_MenuTreeNotify_Disconnected_Selected", resourceCulture);
        internal static System.Drawing.Bitmap MenuTree_Connected_Background => (System.Drawing.Bitmap)ResourceManager.GetObject("MenuTree_Connected_Background", resourceCulture);
        internal static System.Drawing.Bitmap MenuTree_Disconnected_Background => (System.Drawing.Bitmap)ResourceManager.GetObject("MenuTree_Disconnected_Background", resourceCulture);
        internal static System.Drawing.Bitmap icons8_headphones => (System.Drawing.Bitmap)ResourceManager.GetObject("icons8_headphones", resourceCulture);
    }
}
