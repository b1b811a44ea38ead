using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace POPs {
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class R_Resource {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal R_Resource() {
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    System.Resources.ResourceManager a = new System.Resources.ResourceManager("POPs.R_Resource", typeof(R_Resource).Assembly);
                    resourceMan = a;
                }
                return resourceMan;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap _07_popup_massege_btn_01_bg_die {
            get {
                object a = ResourceManager.GetObject("_07_popup_massege_btn_01_bg_die", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap _07_popup_massege_btn_01_bg_off {
            get {
                object a = ResourceManager.GetObject("_07_popup_massege_btn_01_bg_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap _07_popup_massege_btn_01_bg_on {
            get {
                object a = ResourceManager.GetObject("_07_popup_massege_btn_01_bg_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap _2card_hand_off {
            get {
                object a = ResourceManager.GetObject("_2card_hand_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap _2card_off {
            get {
                object a = ResourceManager.GetObject("_2card_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap _2cash_off {
            get {
                object a = ResourceManager.GetObject("_2cash_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap _2check_off {
            get {
                object a = ResourceManager.GetObject("_2check_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap _2gift_off {
            get {
                object a = ResourceManager.GetObject("_2gift_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap _2point_off {
            get {
                object a = ResourceManager.GetObject("_2point_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap arrow_blue {
            get {
                object a = ResourceManager.GetObject("arrow_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap arrow_down {
            get {
                object a = ResourceManager.GetObject("arrow_down", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap arrow_left {
            get {
                object a = ResourceManager.GetObject("arrow_left", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap arrow_right {
            get {
                object a = ResourceManager.GetObject("arrow_right", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap arrow_up {
            get {
                object a = ResourceManager.GetObject("arrow_up", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap bartap_bg {
            get {
                object a = ResourceManager.GetObject("bartap_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap beta_text {
            get {
                object a = ResourceManager.GetObject("beta_text", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_bottom_bg {
            get {
                object a = ResourceManager.GetObject("box_bottom_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_bottom_left {
            get {
                object a = ResourceManager.GetObject("box_bottom_left", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_bottom_right {
            get {
                object a = ResourceManager.GetObject("box_bottom_right", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_center_left {
            get {
                object a = ResourceManager.GetObject("box_center_left", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_center_right {
            get {
                object a = ResourceManager.GetObject("box_center_right", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_off {
            get {
                object a = ResourceManager.GetObject("box_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_on {
            get {
                object a = ResourceManager.GetObject("box_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_bg {
            get {
                object a = ResourceManager.GetObject("box_top_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_cal_bg {
            get {
                object a = ResourceManager.GetObject("box_top_cal_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_cashierin_bg {
            get {
                object a = ResourceManager.GetObject("box_top_cashierin_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_cashierout_bg {
            get {
                object a = ResourceManager.GetObject("box_top_cashierout_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_delivery_bg {
            get {
                object a = ResourceManager.GetObject("box_top_delivery_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_delivery_list_bg {
            get {
                object a = ResourceManager.GetObject("box_top_delivery_list_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_delivery_order_bg {
            get {
                object a = ResourceManager.GetObject("box_top_delivery_order_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_delivery_reservation_bg {
            get {
                object a = ResourceManager.GetObject("box_top_delivery_reservation_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_giftcard_bg {
            get {
                object a = ResourceManager.GetObject("box_top_giftcard_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_holdorder_bg {
            get {
                object a = ResourceManager.GetObject("box_top_holdorder_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_left {
            get {
                object a = ResourceManager.GetObject("box_top_left", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_payin_bg {
            get {
                object a = ResourceManager.GetObject("box_top_payin_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_payout_bg {
            get {
                object a = ResourceManager.GetObject("box_top_payout_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_recall_bg {
            get {
                object a = ResourceManager.GetObject("box_top_recall_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_refund_bg {
            get {
                object a = ResourceManager.GetObject("box_top_refund_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_reservation_bg {
            get {
                object a = ResourceManager.GetObject("box_top_reservation_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_right {
            get {
                object a = ResourceManager.GetObject("box_top_right", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_selectcheck_bg {
            get {
                object a = ResourceManager.GetObject("box_top_selectcheck_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_settle_bg {
            get {
                object a = ResourceManager.GetObject("box_top_settle_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_table_bg {
            get {
                object a = ResourceManager.GetObject("box_top_table_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_tip_bg {
            get {
                object a = ResourceManager.GetObject("box_top_tip_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap box_top_wait_bg {
            get {
                object a = ResourceManager.GetObject("box_top_wait_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_075065_off {
            get {
                object a = ResourceManager.GetObject("btn_075065_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_075065_on {
            get {
                object a = ResourceManager.GetObject("btn_075065_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_backoffice_off {
            get {
                object a = ResourceManager.GetObject("btn_backoffice_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_backoffice_on {
            get {
                object a = ResourceManager.GetObject("btn_backoffice_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_blue2_off {
            get {
                object a = ResourceManager.GetObject("btn_blue2_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_blue2_on {
            get {
                object a = ResourceManager.GetObject("btn_blue2_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cash_hit {
            get {
                object a = ResourceManager.GetObject("btn_cash_hit", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cash_off {
            get {
                object a = ResourceManager.GetObject("btn_cash_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cash_on {
            get {
                object a = ResourceManager.GetObject("btn_cash_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cashdraw_off {
            get {
                object a = ResourceManager.GetObject("btn_cashdraw_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cashdraw_on {
            get {
                object a = ResourceManager.GetObject("btn_cashdraw_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cashierin_nouse {
            get {
                object a = ResourceManager.GetObject("btn_cashierin_nouse", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cashierin_off {
            get {
                object a = ResourceManager.GetObject("btn_cashierin_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cashierin_on {
            get {
                object a = ResourceManager.GetObject("btn_cashierin_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cashierout_off {
            get {
                object a = ResourceManager.GetObject("btn_cashierout_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cashierout_on {
            get {
                object a = ResourceManager.GetObject("btn_cashierout_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_check_hit {
            get {
                object a = ResourceManager.GetObject("btn_check_hit", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_check_off {
            get {
                object a = ResourceManager.GetObject("btn_check_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_check_on {
            get {
                object a = ResourceManager.GetObject("btn_check_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cleartable_off {
            get {
                object a = ResourceManager.GetObject("btn_cleartable_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cleartable_on {
            get {
                object a = ResourceManager.GetObject("btn_cleartable_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_credit_hit {
            get {
                object a = ResourceManager.GetObject("btn_credit_hit", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_credit_off {
            get {
                object a = ResourceManager.GetObject("btn_credit_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_credit_off1 {
            get {
                object a = ResourceManager.GetObject("btn_credit_off1", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_credit_on {
            get {
                object a = ResourceManager.GetObject("btn_credit_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_credit_on1 {
            get {
                object a = ResourceManager.GetObject("btn_credit_on1", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cusorder_off {
            get {
                object a = ResourceManager.GetObject("btn_cusorder_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_cusorder_on {
            get {
                object a = ResourceManager.GetObject("btn_cusorder_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_delivery_list_off {
            get {
                object a = ResourceManager.GetObject("btn_delivery_list_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_delivery_list_on {
            get {
                object a = ResourceManager.GetObject("btn_delivery_list_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_delivery_off {
            get {
                object a = ResourceManager.GetObject("btn_delivery_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_delivery_on {
            get {
                object a = ResourceManager.GetObject("btn_delivery_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_delivery_reservation_off {
            get {
                object a = ResourceManager.GetObject("btn_delivery_reservation_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_delivery_reservation_on {
            get {
                object a = ResourceManager.GetObject("btn_delivery_reservation_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_dinein_off {
            get {
                object a = ResourceManager.GetObject("btn_dinein_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_dinein_on {
            get {
                object a = ResourceManager.GetObject("btn_dinein_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_down_off {
            get {
                object a = ResourceManager.GetObject("btn_down_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_down_on {
            get {
                object a = ResourceManager.GetObject("btn_down_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_eatin_off {
            get {
                object a = ResourceManager.GetObject("btn_eatin_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_eatin_on {
            get {
                object a = ResourceManager.GetObject("btn_eatin_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_exitprogram_off {
            get {
                object a = ResourceManager.GetObject("btn_exitprogram_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_exitprogram_on {
            get {
                object a = ResourceManager.GetObject("btn_exitprogram_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_gray_off {
            get {
                object a = ResourceManager.GetObject("btn_gray_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_gray2_off {
            get {
                object a = ResourceManager.GetObject("btn_gray2_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_green_off {
            get {
                object a = ResourceManager.GetObject("btn_green_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_green_on {
            get {
                object a = ResourceManager.GetObject("btn_green_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_helpdesk_off {
            get {
                object a = ResourceManager.GetObject("btn_helpdesk_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_helpdesk_on {
            get {
                object a = ResourceManager.GetObject("btn_helpdesk_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_keyboard_off {
            get {
                object a = ResourceManager.GetObject("btn_keyboard_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_keyboard_on {
            get {
                object a = ResourceManager.GetObject("btn_keyboard_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_num_off {
            get {
                object a = ResourceManager.GetObject("btn_num_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_num_on {
            get {
                object a = ResourceManager.GetObject("btn_num_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_num2_hit {
            get {
                object a = ResourceManager.GetObject("btn_num2_hit", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_num2_on {
            get {
                object a = ResourceManager.GetObject("btn_num2_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_operating_off {
            get {
                object a = ResourceManager.GetObject("btn_operating_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_operating_on {
            get {
                object a = ResourceManager.GetObject("btn_operating_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_paidend {
            get {
                object a = ResourceManager.GetObject("btn_paidend", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_payin_off {
            get {
                object a = ResourceManager.GetObject("btn_payin_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_payin_on {
            get {
                object a = ResourceManager.GetObject("btn_payin_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_payout_off {
            get {
                object a = ResourceManager.GetObject("btn_payout_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_payout_on {
            get {
                object a = ResourceManager.GetObject("btn_payout_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_prepaid_off {
            get {
                object a = ResourceManager.GetObject("btn_prepaid_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_prepaid_on {
            get {
                object a = ResourceManager.GetObject("btn_prepaid_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_previous_off {
            get {
                object a = ResourceManager.GetObject("btn_previous_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_previous_on {
            get {
                object a = ResourceManager.GetObject("btn_previous_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_recall_off {
            get {
                object a = ResourceManager.GetObject("btn_recall_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_recall_on {
            get {
                object a = ResourceManager.GetObject("btn_recall_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_refund_off {
            get {
                object a = ResourceManager.GetObject("btn_refund_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_refund_on {
            get {
                object a = ResourceManager.GetObject("btn_refund_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_safemode_off {
            get {
                object a = ResourceManager.GetObject("btn_safemode_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_safemode_on {
            get {
                object a = ResourceManager.GetObject("btn_safemode_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_settle_off {
            get {
                object a = ResourceManager.GetObject("btn_settle_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_settle_on {
            get {
                object a = ResourceManager.GetObject("btn_settle_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_settlement_off {
            get {
                object a = ResourceManager.GetObject("btn_settlement_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_settlement_on {
            get {
                object a = ResourceManager.GetObject("btn_settlement_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_skin_hit {
            get {
                object a = ResourceManager.GetObject("btn_skin_hit", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_skin_off {
            get {
                object a = ResourceManager.GetObject("btn_skin_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_skin_on {
            get {
                object a = ResourceManager.GetObject("btn_skin_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_takeout_off {
            get {
                object a = ResourceManager.GetObject("btn_takeout_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_takeout_off1 {
            get {
                object a = ResourceManager.GetObject("btn_takeout_off1", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_takeout_on {
            get {
                object a = ResourceManager.GetObject("btn_takeout_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_takeout_on1 {
            get {
                object a = ResourceManager.GetObject("btn_takeout_on1", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_tender {
            get {
                object a = ResourceManager.GetObject("btn_tender", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_tender_off {
            get {
                object a = ResourceManager.GetObject("btn_tender_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_tender_on {
            get {
                object a = ResourceManager.GetObject("btn_tender_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_timecard_off {
            get {
                object a = ResourceManager.GetObject("btn_timecard_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_timecard_on {
            get {
                object a = ResourceManager.GetObject("btn_timecard_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_tipadjust_off {
            get {
                object a = ResourceManager.GetObject("btn_tipadjust_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_tipadjust_on {
            get {
                object a = ResourceManager.GetObject("btn_tipadjust_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_trainingmode_off {
            get {
                object a = ResourceManager.GetObject("btn_trainingmode_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_trainingmode_on {
            get {
                object a = ResourceManager.GetObject("btn_trainingmode_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_trainingmode2_off {
            get {
                object a = ResourceManager.GetObject("btn_trainingmode2_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_trainingmode2_on {
            get {
                object a = ResourceManager.GetObject("btn_trainingmode2_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_up_off {
            get {
                object a = ResourceManager.GetObject("btn_up_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_up_on {
            get {
                object a = ResourceManager.GetObject("btn_up_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_violet_off {
            get {
                object a = ResourceManager.GetObject("btn_violet_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_violet_on {
            get {
                object a = ResourceManager.GetObject("btn_violet_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_violet2_off {
            get {
                object a = ResourceManager.GetObject("btn_violet2_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_violet2_on {
            get {
                object a = ResourceManager.GetObject("btn_violet2_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_yellow_off {
            get {
                object a = ResourceManager.GetObject("btn_yellow_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_yellow_on {
            get {
                object a = ResourceManager.GetObject("btn_yellow_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_yellow2_off {
            get {
                object a = ResourceManager.GetObject("btn_yellow2_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap btn_yellow2_on {
            get {
                object a = ResourceManager.GetObject("btn_yellow2_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap cal_blue {
            get {
                object a = ResourceManager.GetObject("cal_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap Collapse {
            get {
                object a = ResourceManager.GetObject("Collapse", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap Dot {
            get {
                object a = ResourceManager.GetObject("Dot", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap Expand {
            get {
                object a = ResourceManager.GetObject("Expand", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_dinein {
            get {
                object a = ResourceManager.GetObject("icon_dinein", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_exit {
            get {
                object a = ResourceManager.GetObject("icon_exit", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_info {
            get {
                object a = ResourceManager.GetObject("icon_info", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_message {
            get {
                object a = ResourceManager.GetObject("icon_message", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_office {
            get {
                object a = ResourceManager.GetObject("icon_office", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_paidend_s {
            get {
                object a = ResourceManager.GetObject("icon_paidend_s", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_save {
            get {
                object a = ResourceManager.GetObject("icon_save", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_trainingmode {
            get {
                object a = ResourceManager.GetObject("icon_trainingmode", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_근태내역조회 {
            get {
                object a = ResourceManager.GetObject("icon_근태내역조회", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_기프트카드내역 {
            get {
                object a = ResourceManager.GetObject("icon_기프트카드내역", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_매출집계표 {
            get {
                object a = ResourceManager.GetObject("icon_매출집계표", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap icon_시세단가관리 {
            get {
                object a = ResourceManager.GetObject("icon_시세단가관리", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap KeyboardBack {
            get {
                object a = ResourceManager.GetObject("KeyboardBack", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap main_blue {
            get {
                object a = ResourceManager.GetObject("main_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap member_title {
            get {
                object a = ResourceManager.GetObject("member_title", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap message_close_off {
            get {
                object a = ResourceManager.GetObject("message_close_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap message_close_on {
            get {
                object a = ResourceManager.GetObject("message_close_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap operation_blue_off {
            get {
                object a = ResourceManager.GetObject("operation_blue_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap operation_blue_on {
            get {
                object a = ResourceManager.GetObject("operation_blue_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap operation_violet_off {
            get {
                object a = ResourceManager.GetObject("operation_violet_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap operation_violet_on {
            get {
                object a = ResourceManager.GetObject("operation_violet_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap pager_violet_off {
            get {
                object a = ResourceManager.GetObject("pager_violet_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap pager_violet_on {
            get {
                object a = ResourceManager.GetObject("pager_violet_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_bar1 {
            get {
                object a = ResourceManager.GetObject("popup_bar1", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_bar2 {
            get {
                object a = ResourceManager.GetObject("popup_bar2", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_bottom_center {
            get {
                object a = ResourceManager.GetObject("popup_bottom_center", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_bottom_left {
            get {
                object a = ResourceManager.GetObject("popup_bottom_left", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_bottom_right {
            get {
                object a = ResourceManager.GetObject("popup_bottom_right", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_center_left {
            get {
                object a = ResourceManager.GetObject("popup_center_left", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_center_right {
            get {
                object a = ResourceManager.GetObject("popup_center_right", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_top_center {
            get {
                object a = ResourceManager.GetObject("popup_top_center", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_top_left {
            get {
                object a = ResourceManager.GetObject("popup_top_left", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap popup_top_right {
            get {
                object a = ResourceManager.GetObject("popup_top_right", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_basic {
            get {
                object a = ResourceManager.GetObject("table_basic", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_basic_4 {
            get {
                object a = ResourceManager.GetObject("table_basic_4", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_blue_off {
            get {
                object a = ResourceManager.GetObject("table_blue_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_blue_on {
            get {
                object a = ResourceManager.GetObject("table_blue_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_circle_5 {
            get {
                object a = ResourceManager.GetObject("table_circle_5", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_circle_basic {
            get {
                object a = ResourceManager.GetObject("table_circle_basic", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_circle_finish {
            get {
                object a = ResourceManager.GetObject("table_circle_finish", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_circle_reservation {
            get {
                object a = ResourceManager.GetObject("table_circle_reservation", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_circle_start {
            get {
                object a = ResourceManager.GetObject("table_circle_start", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_finish {
            get {
                object a = ResourceManager.GetObject("table_finish", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_green_off {
            get {
                object a = ResourceManager.GetObject("table_green_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_green_on {
            get {
                object a = ResourceManager.GetObject("table_green_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_rectangle_4 {
            get {
                object a = ResourceManager.GetObject("table_rectangle_4", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_reservation {
            get {
                object a = ResourceManager.GetObject("table_reservation", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_square_2 {
            get {
                object a = ResourceManager.GetObject("table_square_2", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_square_4 {
            get {
                object a = ResourceManager.GetObject("table_square_4", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_start {
            get {
                object a = ResourceManager.GetObject("table_start", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_violet_off {
            get {
                object a = ResourceManager.GetObject("table_violet_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_violet_on {
            get {
                object a = ResourceManager.GetObject("table_violet_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_yellow_off {
            get {
                object a = ResourceManager.GetObject("table_yellow_off", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap table_yellow_on {
            get {
                object a = ResourceManager.GetObject("table_yellow_on", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap title_bg {
            get {
                object a = ResourceManager.GetObject("title_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
        internal static System.Drawing.Bitmap update_software {
            get {
                object a = ResourceManager.GetObject("update_software", resourceCulture);
                return ((System.Drawing.Bitmap)(a));
            }
        }
    }
}
