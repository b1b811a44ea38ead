namespace POPs {
    /// <summary>
    /// The images the screens use, from OrderResource.resx (the first commit ships no image files: each is one blank placeholder).
    /// </summary>
    internal class OrderResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("POPs.OrderResource", typeof(OrderResource).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        internal static System.Drawing.Bitmap ArrangeTable => (System.Drawing.Bitmap)ResourceManager.GetObject("ArrangeTable", resourceCulture);
        internal static System.Drawing.Bitmap Prohibit => (System.Drawing.Bitmap)ResourceManager.GetObject("Prohibit", resourceCulture);
        internal static System.Drawing.Bitmap SubCategoryBackgroundImage => (System.Drawing.Bitmap)ResourceManager.GetObject("SubCategoryBackgroundImage", resourceCulture);
        internal static System.Drawing.Bitmap SubCategoryCheckedImage => (System.Drawing.Bitmap)ResourceManager.GetObject("SubCategoryCheckedImage", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_01_01_die => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_01_01_die", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_01_01_on => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_01_01_on", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_02_die => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_02_die", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_02_off => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_02_off", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_02_on => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_02_on", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_03_die => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_03_die", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_03_off => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_03_off", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_03_on => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_03_on", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_bg01_off => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_bg01_off", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_bg01_on => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_bg01_on", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_bg02_off => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_bg02_off", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_bg02_on => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_bg02_on", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_scroll_down01_off2 => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_scroll_down01_off2", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_scroll_down01_on2 => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_scroll_down01_on2", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_scroll_left01_off => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_scroll_left01_off", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_scroll_left01_on => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_scroll_left01_on", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_scroll_right01_off => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_scroll_right01_off", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_scroll_right01_on => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_scroll_right01_on", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_scroll_top01_off2 => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_scroll_top01_off2", resourceCulture);
        internal static System.Drawing.Bitmap _05_order_btn_scroll_top01_on2 => (System.Drawing.Bitmap)ResourceManager.GetObject("_05_order_btn_scroll_top01_on2", resourceCulture);
        internal static System.Drawing.Bitmap customer_clear_off => (System.Drawing.Bitmap)ResourceManager.GetObject("customer_clear_off", resourceCulture);
        internal static System.Drawing.Bitmap customer_clear_on => (System.Drawing.Bitmap)ResourceManager.GetObject("customer_clear_on", resourceCulture);
        internal static System.Drawing.Bitmap customer_history_off => (System.Drawing.Bitmap)ResourceManager.GetObject("customer_history_off", resourceCulture);
        internal static System.Drawing.Bitmap customer_history_on => (System.Drawing.Bitmap)ResourceManager.GetObject("customer_history_on", resourceCulture);
        internal static System.Drawing.Bitmap customer_select_off => (System.Drawing.Bitmap)ResourceManager.GetObject("customer_select_off", resourceCulture);
        internal static System.Drawing.Bitmap customer_select_on => (System.Drawing.Bitmap)ResourceManager.GetObject("customer_select_on", resourceCulture);
        internal static System.Drawing.Bitmap graybuttonimage => (System.Drawing.Bitmap)ResourceManager.GetObject("graybuttonimage", resourceCulture);
    }
}
