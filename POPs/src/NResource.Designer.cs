namespace POPs {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class NResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NResource() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("POPs.NResource", typeof(NResource).Assembly);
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
        internal static System.Drawing.Bitmap _03_main_text_01 {
            get {
                object obj = ResourceManager.GetObject("_03_main_text_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _07_popup_massege_btn_01_bg_die {
            get {
                object obj = ResourceManager.GetObject("_07_popup_massege_btn_01_bg_die", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _07_popup_massege_btn_01_bg_off {
            get {
                object obj = ResourceManager.GetObject("_07_popup_massege_btn_01_bg_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _07_popup_massege_btn_01_bg_on {
            get {
                object obj = ResourceManager.GetObject("_07_popup_massege_btn_01_bg_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _1btnCLICK_116x58 {
            get {
                object obj = ResourceManager.GetObject("_1btnCLICK_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _1btnOFF_116x58 {
            get {
                object obj = ResourceManager.GetObject("_1btnOFF_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _1btnON_116x58 {
            get {
                object obj = ResourceManager.GetObject("_1btnON_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btn_graphic_off {
            get {
                object obj = ResourceManager.GetObject("btn_graphic_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btn_graphic_on {
            get {
                object obj = ResourceManager.GetObject("btn_graphic_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btn_grid_off {
            get {
                object obj = ResourceManager.GetObject("btn_grid_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btn_grid_on {
            get {
                object obj = ResourceManager.GetObject("btn_grid_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnAdd_Click {
            get {
                object obj = ResourceManager.GetObject("btnAdd_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnAdd_die {
            get {
                object obj = ResourceManager.GetObject("btnAdd_die", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnAdd_on {
            get {
                object obj = ResourceManager.GetObject("btnAdd_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnCal_click {
            get {
                object obj = ResourceManager.GetObject("btnCal_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnCal_off {
            get {
                object obj = ResourceManager.GetObject("btnCal_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnCal_on {
            get {
                object obj = ResourceManager.GetObject("btnCal_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnCal31_Click {
            get {
                object obj = ResourceManager.GetObject("btnCal31_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnCal31_off {
            get {
                object obj = ResourceManager.GetObject("btnCal31_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnCal31_on {
            get {
                object obj = ResourceManager.GetObject("btnCal31_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnClick {
            get {
                object obj = ResourceManager.GetObject("btnClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnClock_click {
            get {
                object obj = ResourceManager.GetObject("btnClock_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnClock_off {
            get {
                object obj = ResourceManager.GetObject("btnClock_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnClock_on {
            get {
                object obj = ResourceManager.GetObject("btnClock_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDel_Click {
            get {
                object obj = ResourceManager.GetObject("btnDel_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDel_die {
            get {
                object obj = ResourceManager.GetObject("btnDel_die", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDel_on {
            get {
                object obj = ResourceManager.GetObject("btnDel_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDeleteUser {
            get {
                object obj = ResourceManager.GetObject("btnDeleteUser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDown_click {
            get {
                object obj = ResourceManager.GetObject("btnDown_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDown_click_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnDown_click_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDown_off_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnDown_off_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDown_off_png {
            get {
                object obj = ResourceManager.GetObject("btnDown_off_png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDown_on_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnDown_on_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnDown_on_png {
            get {
                object obj = ResourceManager.GetObject("btnDown_on_png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnExcel_click {
            get {
                object obj = ResourceManager.GetObject("btnExcel_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnExcel_off {
            get {
                object obj = ResourceManager.GetObject("btnExcel_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnExcel_on {
            get {
                object obj = ResourceManager.GetObject("btnExcel_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnFilter {
            get {
                object obj = ResourceManager.GetObject("btnFilter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnFilter_clicked {
            get {
                object obj = ResourceManager.GetObject("btnFilter_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnFilter_disable {
            get {
                object obj = ResourceManager.GetObject("btnFilter_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnKeyboard_click {
            get {
                object obj = ResourceManager.GetObject("btnKeyboard_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnKeyboard_off {
            get {
                object obj = ResourceManager.GetObject("btnKeyboard_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnKeyboard_on {
            get {
                object obj = ResourceManager.GetObject("btnKeyboard_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnKeyboardBalck_click {
            get {
                object obj = ResourceManager.GetObject("btnKeyboardBalck_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnKeyboardBalck_off {
            get {
                object obj = ResourceManager.GetObject("btnKeyboardBalck_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnKeyboardBalck_on {
            get {
                object obj = ResourceManager.GetObject("btnKeyboardBalck_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLeft_click {
            get {
                object obj = ResourceManager.GetObject("btnLeft_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLeft_click_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnLeft_click_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLeft_off {
            get {
                object obj = ResourceManager.GetObject("btnLeft_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLeft_off_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnLeft_off_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLeft_on {
            get {
                object obj = ResourceManager.GetObject("btnLeft_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLeft_on_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnLeft_on_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLink_Click {
            get {
                object obj = ResourceManager.GetObject("btnLink_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLink_die {
            get {
                object obj = ResourceManager.GetObject("btnLink_die", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnLink_on {
            get {
                object obj = ResourceManager.GetObject("btnLink_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnMinus_Click {
            get {
                object obj = ResourceManager.GetObject("btnMinus_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnMinus_die {
            get {
                object obj = ResourceManager.GetObject("btnMinus_die", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnMinus_on {
            get {
                object obj = ResourceManager.GetObject("btnMinus_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnOff {
            get {
                object obj = ResourceManager.GetObject("btnOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnOn {
            get {
                object obj = ResourceManager.GetObject("btnOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPay_Click {
            get {
                object obj = ResourceManager.GetObject("btnPay_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPay_die {
            get {
                object obj = ResourceManager.GetObject("btnPay_die", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPay_on {
            get {
                object obj = ResourceManager.GetObject("btnPay_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPlay_Click {
            get {
                object obj = ResourceManager.GetObject("btnPlay_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPlay_Disable {
            get {
                object obj = ResourceManager.GetObject("btnPlay_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPlay_On {
            get {
                object obj = ResourceManager.GetObject("btnPlay_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPlus_Click {
            get {
                object obj = ResourceManager.GetObject("btnPlus_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPlus_die {
            get {
                object obj = ResourceManager.GetObject("btnPlus_die", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPlus_on {
            get {
                object obj = ResourceManager.GetObject("btnPlus_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPoint_click {
            get {
                object obj = ResourceManager.GetObject("btnPoint_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPoint_off {
            get {
                object obj = ResourceManager.GetObject("btnPoint_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPoint_on {
            get {
                object obj = ResourceManager.GetObject("btnPoint_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPrint_click {
            get {
                object obj = ResourceManager.GetObject("btnPrint_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPrint_off {
            get {
                object obj = ResourceManager.GetObject("btnPrint_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnPrint_on {
            get {
                object obj = ResourceManager.GetObject("btnPrint_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnReconnect_Click {
            get {
                object obj = ResourceManager.GetObject("btnReconnect_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnReconnect_Disable {
            get {
                object obj = ResourceManager.GetObject("btnReconnect_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnReconnect_On {
            get {
                object obj = ResourceManager.GetObject("btnReconnect_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRefresh_click {
            get {
                object obj = ResourceManager.GetObject("btnRefresh_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRefresh_off {
            get {
                object obj = ResourceManager.GetObject("btnRefresh_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRefresh_on {
            get {
                object obj = ResourceManager.GetObject("btnRefresh_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRight_click {
            get {
                object obj = ResourceManager.GetObject("btnRight_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRight_click_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnRight_click_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRight_off {
            get {
                object obj = ResourceManager.GetObject("btnRight_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRight_off_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnRight_off_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRight_on {
            get {
                object obj = ResourceManager.GetObject("btnRight_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnRight_on_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnRight_on_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnSave_click {
            get {
                object obj = ResourceManager.GetObject("btnSave_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnSave_off {
            get {
                object obj = ResourceManager.GetObject("btnSave_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnSave_on {
            get {
                object obj = ResourceManager.GetObject("btnSave_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnSent {
            get {
                object obj = ResourceManager.GetObject("btnSent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnStop_Click {
            get {
                object obj = ResourceManager.GetObject("btnStop_Click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnStop_Disable {
            get {
                object obj = ResourceManager.GetObject("btnStop_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnStop_On {
            get {
                object obj = ResourceManager.GetObject("btnStop_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnUp_click {
            get {
                object obj = ResourceManager.GetObject("btnUp_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnUp_click_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnUp_click_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnUp_off {
            get {
                object obj = ResourceManager.GetObject("btnUp_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnUp_off_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnUp_off_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnUp_on {
            get {
                object obj = ResourceManager.GetObject("btnUp_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnUp_on_116x58 {
            get {
                object obj = ResourceManager.GetObject("btnUp_on_116x58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap btnUser {
            get {
                object obj = ResourceManager.GetObject("btnUser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Button_109x63_off {
            get {
                object obj = ResourceManager.GetObject("Button_109x63_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Button_109x63_on {
            get {
                object obj = ResourceManager.GetObject("Button_109x63_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Button_119x40_off {
            get {
                object obj = ResourceManager.GetObject("Button_119x40_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Button_119x40_on {
            get {
                object obj = ResourceManager.GetObject("Button_119x40_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Button_121x63_off {
            get {
                object obj = ResourceManager.GetObject("Button_121x63_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Button_121x63_on {
            get {
                object obj = ResourceManager.GetObject("Button_121x63_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ChkBtn_off {
            get {
                object obj = ResourceManager.GetObject("ChkBtn_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ChkBtn_on {
            get {
                object obj = ResourceManager.GetObject("ChkBtn_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap defaultBack {
            get {
                object obj = ResourceManager.GetObject("defaultBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Dot {
            get {
                object obj = ResourceManager.GetObject("Dot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap down_arrow {
            get {
                object obj = ResourceManager.GetObject("down_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap down_arrow__disable {
            get {
                object obj = ResourceManager.GetObject("down_arrow__disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap emailIcondisabled {
            get {
                object obj = ResourceManager.GetObject("emailIcondisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap emptytablegroup {
            get {
                object obj = ResourceManager.GetObject("emptytablegroup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Icon00 {
            get {
                object obj = ResourceManager.GetObject("Icon00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap icons8_send_96 {
            get {
                object obj = ResourceManager.GetObject("icons8-send-96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Local {
            get {
                object obj = ResourceManager.GetObject("Local", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_01_off {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_01_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_01_on {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_01_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_02_off {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_02_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_02_on {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_02_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_03_off {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_03_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_03_on {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_03_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_04_off {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_04_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_04_on {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_04_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_05_off {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_05_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Modifier_Configuration_BT_05_on {
            get {
                object obj = ResourceManager.GetObject("Modifier_Configuration_BT_05_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NextDisabled {
            get {
                object obj = ResourceManager.GetObject("NextDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NextDisabled2 {
            get {
                object obj = ResourceManager.GetObject("NextDisabled2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NextDisabled3 {
            get {
                object obj = ResourceManager.GetObject("NextDisabled3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NextEnabled {
            get {
                object obj = ResourceManager.GetObject("NextEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Pause_click {
            get {
                object obj = ResourceManager.GetObject("Pause_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Pause_off {
            get {
                object obj = ResourceManager.GetObject("Pause_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Pause_on_2 {
            get {
                object obj = ResourceManager.GetObject("Pause_on_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Play_click {
            get {
                object obj = ResourceManager.GetObject("Play_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Play_off {
            get {
                object obj = ResourceManager.GetObject("Play_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Play_on {
            get {
                object obj = ResourceManager.GetObject("Play_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PrevDisabled {
            get {
                object obj = ResourceManager.GetObject("PrevDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PrevDisabled2 {
            get {
                object obj = ResourceManager.GetObject("PrevDisabled2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PrevDisabled3 {
            get {
                object obj = ResourceManager.GetObject("PrevDisabled3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PrevEnabled {
            get {
                object obj = ResourceManager.GetObject("PrevEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap question_mark {
            get {
                object obj = ResourceManager.GetObject("question_mark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Radio_off {
            get {
                object obj = ResourceManager.GetObject("Radio_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Radio_on {
            get {
                object obj = ResourceManager.GetObject("Radio_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Retail_Text {
            get {
                object obj = ResourceManager.GetObject("Retail_Text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap save_BT {
            get {
                object obj = ResourceManager.GetObject("save_BT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap save_BT_Down {
            get {
                object obj = ResourceManager.GetObject("save_BT_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap schdual_li {
            get {
                object obj = ResourceManager.GetObject("schdual_li", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap schdualbg {
            get {
                object obj = ResourceManager.GetObject("schdualbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap schdualbg_1024 {
            get {
                object obj = ResourceManager.GetObject("schdualbg_1024", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap schdualbg_half_1024 {
            get {
                object obj = ResourceManager.GetObject("schdualbg_half_1024", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap schdualright {
            get {
                object obj = ResourceManager.GetObject("schdualright", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap schdualright_1024 {
            get {
                object obj = ResourceManager.GetObject("schdualright_1024", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SendDisabled {
            get {
                object obj = ResourceManager.GetObject("SendDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Stop_click {
            get {
                object obj = ResourceManager.GetObject("Stop_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Stop_off {
            get {
                object obj = ResourceManager.GetObject("Stop_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Stop_on {
            get {
                object obj = ResourceManager.GetObject("Stop_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap tablesidebottom_off {
            get {
                object obj = ResourceManager.GetObject("tablesidebottom_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap tablesidebottom_on {
            get {
                object obj = ResourceManager.GetObject("tablesidebottom_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap tablesidemiddle_off {
            get {
                object obj = ResourceManager.GetObject("tablesidemiddle_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap tablesidemiddle_on {
            get {
                object obj = ResourceManager.GetObject("tablesidemiddle_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap tablesidetop_off {
            get {
                object obj = ResourceManager.GetObject("tablesidetop_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap tablesidetop_on {
            get {
                object obj = ResourceManager.GetObject("tablesidetop_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap up_arrow {
            get {
                object obj = ResourceManager.GetObject("up_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap up_arrow__disable {
            get {
                object obj = ResourceManager.GetObject("up_arrow__disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap users {
            get {
                object obj = ResourceManager.GetObject("users", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
