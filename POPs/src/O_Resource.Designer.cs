namespace POPs {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class O_Resource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal O_Resource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("POPs.O_Resource", typeof(O_Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_bg {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_bg {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_left {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_left_off {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_left_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_left_on {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_left_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_off {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_off1 {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_off1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_on {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_on1 {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_on1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_right {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_right_off {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_right_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_right_on {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_right_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_sub_left_off {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_sub_left_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_sub_left_on {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_sub_left_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_sub_off {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_sub_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_sub_on {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_sub_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_sub_right_off {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_sub_right_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_btn_sub_right_on {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_btn_sub_right_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_center_bottom {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_center_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_center_top {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_center_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_left_bottom {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_left_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_left_middle {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_left_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_left_top {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_left_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_right_bottom {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_right_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_right_middle {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_right_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17_operation_box_02_right_top {
            get {
                object obj = ResourceManager.GetObject("_17_operation_box_02_right_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnCancel_Icon {
            get {
                object obj = ResourceManager.GetObject("btnCancel_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap components {
            get {
                object obj = ResourceManager.GetObject("components", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap components_on {
            get {
                object obj = ResourceManager.GetObject("components_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap customer {
            get {
                object obj = ResourceManager.GetObject("customer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap customer_on {
            get {
                object obj = ResourceManager.GetObject("customer_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dashboard {
            get {
                object obj = ResourceManager.GetObject("dashboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dashboard_on {
            get {
                object obj = ResourceManager.GetObject("dashboard_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap employee {
            get {
                object obj = ResourceManager.GetObject("employee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap employee_on {
            get {
                object obj = ResourceManager.GetObject("employee_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap if_gtk_refresh_48111 {
            get {
                object obj = ResourceManager.GetObject("if_gtk_refresh_48111", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lblLineX_Image {
            get {
                object obj = ResourceManager.GetObject("lblLineX_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap management {
            get {
                object obj = ResourceManager.GetObject("management", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap management_on {
            get {
                object obj = ResourceManager.GetObject("management_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap market_place {
            get {
                object obj = ResourceManager.GetObject("market_place", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap market_place_on {
            get {
                object obj = ResourceManager.GetObject("market_place_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap menu {
            get {
                object obj = ResourceManager.GetObject("menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap menu_on {
            get {
                object obj = ResourceManager.GetObject("menu_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mob {
            get {
                object obj = ResourceManager.GetObject("mob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mob_clicked {
            get {
                object obj = ResourceManager.GetObject("mob_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mob_main {
            get {
                object obj = ResourceManager.GetObject("mob_main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap o {
            get {
                object obj = ResourceManager.GetObject("o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap o1 {
            get {
                object obj = ResourceManager.GetObject("o1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap o3 {
            get {
                object obj = ResourceManager.GetObject("o3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap o4 {
            get {
                object obj = ResourceManager.GetObject("o4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_async {
            get {
                object obj = ResourceManager.GetObject("operation_async", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_box_center_bottom {
            get {
                object obj = ResourceManager.GetObject("operation_box_center_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_box_center_top {
            get {
                object obj = ResourceManager.GetObject("operation_box_center_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_box_left_bottom {
            get {
                object obj = ResourceManager.GetObject("operation_box_left_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_box_left_middle {
            get {
                object obj = ResourceManager.GetObject("operation_box_left_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_box_left_top {
            get {
                object obj = ResourceManager.GetObject("operation_box_left_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_box_right_bottom {
            get {
                object obj = ResourceManager.GetObject("operation_box_right_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_box_right_middle {
            get {
                object obj = ResourceManager.GetObject("operation_box_right_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_box_right_top {
            get {
                object obj = ResourceManager.GetObject("operation_box_right_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_btn_center_off {
            get {
                object obj = ResourceManager.GetObject("operation_btn_center_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_btn_left_on {
            get {
                object obj = ResourceManager.GetObject("operation_btn_left_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_btn_left_on2 {
            get {
                object obj = ResourceManager.GetObject("operation_btn_left_on2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_local {
            get {
                object obj = ResourceManager.GetObject("operation_local", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_local1 {
            get {
                object obj = ResourceManager.GetObject("operation_local1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_normal {
            get {
                object obj = ResourceManager.GetObject("operation_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_normal1 {
            get {
                object obj = ResourceManager.GetObject("operation_normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_sync {
            get {
                object obj = ResourceManager.GetObject("operation_sync", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operation_sync1 {
            get {
                object obj = ResourceManager.GetObject("operation_sync1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sales_report {
            get {
                object obj = ResourceManager.GetObject("sales_report", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sales_report_on {
            get {
                object obj = ResourceManager.GetObject("sales_report_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_arrow {
            get {
                object obj = ResourceManager.GetObject("setting_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_last_bg {
            get {
                object obj = ResourceManager.GetObject("setting_last_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_pos_off {
            get {
                object obj = ResourceManager.GetObject("setting_pos_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_pos_on {
            get {
                object obj = ResourceManager.GetObject("setting_pos_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_screenDesign_off {
            get {
                object obj = ResourceManager.GetObject("setting_screenDesign_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_screenDesign_on {
            get {
                object obj = ResourceManager.GetObject("setting_screenDesign_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_Security_off {
            get {
                object obj = ResourceManager.GetObject("setting_Security_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_Security_on {
            get {
                object obj = ResourceManager.GetObject("setting_Security_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_skyblue {
            get {
                object obj = ResourceManager.GetObject("setting_skyblue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_skyblue_arrow {
            get {
                object obj = ResourceManager.GetObject("setting_skyblue_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_store_off {
            get {
                object obj = ResourceManager.GetObject("setting_store_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_store_on {
            get {
                object obj = ResourceManager.GetObject("setting_store_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_SystemCodes_off {
            get {
                object obj = ResourceManager.GetObject("setting_SystemCodes_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting_SystemCodes_on {
            get {
                object obj = ResourceManager.GetObject("setting_SystemCodes_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap settings {
            get {
                object obj = ResourceManager.GetObject("settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap settings_on {
            get {
                object obj = ResourceManager.GetObject("settings_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_components {
            get {
                object obj = ResourceManager.GetObject("small_components", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_customer {
            get {
                object obj = ResourceManager.GetObject("small_customer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_dashboard {
            get {
                object obj = ResourceManager.GetObject("small_dashboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_employee {
            get {
                object obj = ResourceManager.GetObject("small_employee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_management {
            get {
                object obj = ResourceManager.GetObject("small_management", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_market_place {
            get {
                object obj = ResourceManager.GetObject("small_market_place", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_menu {
            get {
                object obj = ResourceManager.GetObject("small_menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_sales_report {
            get {
                object obj = ResourceManager.GetObject("small_sales_report", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_search_disabled {
            get {
                object obj = ResourceManager.GetObject("small_search_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_search_enabled {
            get {
                object obj = ResourceManager.GetObject("small_search_enabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_settings {
            get {
                object obj = ResourceManager.GetObject("small_settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap small_vendor {
            get {
                object obj = ResourceManager.GetObject("small_vendor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap smaller_search_disabled {
            get {
                object obj = ResourceManager.GetObject("smaller_search_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap text_bottom_border {
            get {
                object obj = ResourceManager.GetObject("text_bottom_border", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap vendor {
            get {
                object obj = ResourceManager.GetObject("vendor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap vendor_on {
            get {
                object obj = ResourceManager.GetObject("vendor_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
