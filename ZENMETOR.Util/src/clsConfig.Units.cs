using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using Models.Enum;

namespace ZENMETOR.Util
{
    public static partial class clsConfig
    {
        /// <summary>The keyboards a screen asks for; every kind opens the system's on-screen keyboard.</summary>
        public enum OSKType
        {
            Default, AL, ALL, ALPHABET, APP, Alpha, Alphabet, Alphabetical, BASIC, Basic, CALCULATOR, CANCEL, CMD_BUTTON, Charactor,
            CoreKeyboard, Custom, DIGIT, DefaultPOS, DesktopOSK, EN, F5, FOR_HOT_KEYWORDS_BUTTON, FULL, Flexible, FloatingImage, Full,
            GENERAL, General, HashOSK, INLINE, INPUTPANEL, ImmersiveOSK, InHouse, K, KEY, KEYBOARD, KOREAN, Keyboard, Korean, MOSK,
            Maximize, Metro, NORMAL, NUMBER, Normal, NumKey, Number, Numeric, NumericOnly, ON, OSK, OnScreenKeyboard, Onscreen, PC,
            POPSKeyboard, POS, Positioned, QWERTY, Regular, Restaurant, SIP, Safe, Simple, SimpleKeypad, Standard, TENKEY, TEXT,
            TEXTONLY, TOUCH, Tablet, Text, TextKeyboard, ToTouch, TouchScreenKeyboard, Windows, _KEY_BOARD, _KeyBoard, _default, admin,
            aiFacen, hillus, maskdeit, normal, onscreenKey, osk, osk_normal,
        }

        /// <summary>Opens the system's on-screen keyboard (osk.exe); a failure is only logged.</summary>
        public static void RunOSK(OSKType type = OSKType.Default)
        {
            try
            {
                Process.Start("osk.exe");
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("RunOSK " + type + " : " + ex.Message);
            }
        }

        #region POSUNIT
        /// <summary>A column of this POS's (or posId's) unit of that type (R00 receipt printer, C00 customer display, ...).</summary>
        public static string GetPosUnitFieldInfo(string unitType, string column, string posId = null)
        {
            if (!IsColumnName(column))
                return "";
            SqlCommand cmd = new SqlCommand("SELECT TOP 1 [" + column + "] FROM POSUNIT WHERE POS_ID = @pos AND UNITTYPE = @unit");
            cmd.Parameters.AddWithValue("@pos", posId ?? clsUtil.getposid());
            cmd.Parameters.AddWithValue("@unit", unitType ?? "");
            return clsDBProcess.DBSelect(cmd);
        }

        public static string GetPORT(string unitType, string posId = null)
        {
            return GetPosUnitFieldInfo(unitType, "PORT", posId);
        }

        public static string GetPORTPROP(string unitType, string posId = null)
        {
            return GetPosUnitFieldInfo(unitType, "PORTPROPERTY", posId);
        }

        public static string GetMODEL(string unitType, string posId = null)
        {
            return GetPosUnitFieldInfo(unitType, "POSMODEL", posId);
        }

        /// <summary>STRn of this POS's unit of that type.</summary>
        public static string GetValue(string unitType, int n)
        {
            return GetPosUnitFieldInfo(unitType, "STR" + n);
        }

        /// <summary>The printer (BAS_D PT code) of a unit.</summary>
        public static string GetKitchenPrinterId(string unitType, string posId)
        {
            return GetPosUnitFieldInfo(unitType, "BAS_PT", posId);
        }

        /// <summary>This POS's printer units: BAS_PT (the printer's BAS_D code), PORT and POSMODEL.</summary>
        public static DataRow[] getPorts()
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("SELECT BAS_PT, PORT, POSMODEL FROM POSUNIT WHERE POS_ID = @pos AND ISNULL(BAS_PT, '') <> ''");
            cmd.Parameters.AddWithValue("@pos", clsUtil.getposid());
            clsDBProcess.DBSelect(cmd, dt);
            return dt.Select();
        }

        /// <summary>The serial settings (PORTPROPERTY) of this POS's printer basPt.</summary>
        public static string GetPOSPRTCONFIG(string basPt)
        {
            SqlCommand cmd = new SqlCommand("SELECT TOP 1 PORTPROPERTY FROM POSUNIT WHERE POS_ID = @pos AND BAS_PT = @pt");
            cmd.Parameters.AddWithValue("@pos", clsUtil.getposid());
            cmd.Parameters.AddWithValue("@pt", basPt ?? "");
            return clsDBProcess.DBSelect(cmd);
        }
        #endregion

        #region POS
        /// <summary>
        /// The buttons laid out on screen formType (BTNLOCATION FM main, FT table, ...) of this POS,
        /// or of the shared layout '00' when this POS has none: BTNLOCATION's columns, the button's
        /// BAS_D code (BAS_BTN), number (CODE), NAME and HIDE, and the NOTE as ServiceProviderCode.
        /// Only buttons whose BAS_D HIDE is hide and, when given, of business type busiType and
        /// button number code.
        /// </summary>
        public static DataRow[] GetBtnLayoutInfo(string formType, string busiType, string code, string hide)
        {
            SqlCommand cmd = new SqlCommand(
                "DECLARE @POSID VARCHAR(2) = CASE WHEN EXISTS (SELECT 1 FROM BTNLOCATION WHERE POS_ID = @pos AND FORMTYPE = @form) THEN @pos ELSE '00' END;" +
                " SELECT BL.FORMTYPE, BL.POS_ID, BL.BUSI_TYPE, BL.BAS_BTN, BL.LOCX, BL.LOCY, BL.LOCZ, BL.NOTE, BL.ENABLECHK," +
                " CONVERT(VARCHAR, BD.BASD_CODE) AS CODE, BD.NAME, BD.HIDE, BL.NOTE AS ServiceProviderCode" +
                " FROM BTNLOCATION BL INNER JOIN BAS_D BD ON BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE) = BL.BAS_BTN" +
                " WHERE BL.POS_ID = @POSID AND BL.FORMTYPE = @form AND BD.HIDE = @hide" +
                " AND (@busi IS NULL OR BL.BUSI_TYPE = @busi) AND (@code IS NULL OR CONVERT(VARCHAR, BD.BASD_CODE) = @code)");
            cmd.Parameters.AddWithValue("@pos", clsUtil.getposid());
            cmd.Parameters.AddWithValue("@form", formType ?? "");
            cmd.Parameters.AddWithValue("@hide", hide ?? "0");
            cmd.Parameters.AddWithValue("@busi", (object)busiType ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@code", (object)code ?? DBNull.Value);
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt.Select();
        }

        public static DataRow[] GetBtnLayoutInfo(string formType, string busiType, string hide)
        {
            return GetBtnLayoutInfo(formType, busiType, null, hide);
        }

        public static DataRow[] GetBtnLayoutInfo(string formType, string hide)
        {
            return GetBtnLayoutInfo(formType, null, null, hide);
        }

        /// <summary>The type of this POS (or posId), POS.POSTYPE.</summary>
        public static PosTypeEnum GetPostype(string posId = null)
        {
            return (PosTypeEnum)clsUtil.str2int32(clsDBProcess.DBSelectParam("SELECT POSTYPE FROM POS WHERE POS_ID = @pos", "@pos", posId ?? clsUtil.getposid()));
        }

        /// <summary>The settle buttons of this POS, POS.SETTLE_BTN (comma separated).</summary>
        public static string GetSETTLE_BTN()
        {
            return clsDBProcess.DBSelectParam("SELECT SETTLE_BTN FROM POS WHERE POS_ID = @pos", "@pos", clsUtil.getposid());
        }

        public static string getTableName(string tabCode)
        {
            return clsDBProcess.DBSelectParam("SELECT NAME FROM TAB WHERE TAB_CODE = @tab", "@tab", tabCode);
        }

        public static string getTableGroup(string tabCode)
        {
            return clsDBProcess.DBSelectParam("SELECT TG.NAME FROM TAB_GROUP TG INNER JOIN TAB_INFORMATION I ON I.TABG_CODE = TG.TABG_CODE WHERE I.TAB_CODE = @tab", "@tab", tabCode);
        }

        public static string GetMenuName(string itemCode)
        {
            return clsDBProcess.DBSelectParam("SELECT NAME1 FROM ITEM WHERE ITEM_CODE = @item", "@item", itemCode);
        }
        #endregion

        #region taxes
        public struct TAXINFO
        {
            public double taxrate;
        }

        public struct TAXINFOS
        {
            public TAXINFO tax1;
            public TAXINFO tax2;
            public TAXINFO tax3;
        }

        /// <summary>The rates of the first three taxes of the Taxes table.</summary>
        public static TAXINFOS getTaxinfo()
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT TOP 3 Rate FROM Taxes ORDER BY Id", dt);
            double[] rates = dt.Rows.Cast<DataRow>().Select(r => clsUtil.str2float(r[0], false)).Concat(new double[3]).ToArray();
            return new TAXINFOS
            {
                tax1 = new TAXINFO { taxrate = rates[0] },
                tax2 = new TAXINFO { taxrate = rates[1] },
                tax3 = new TAXINFO { taxrate = rates[2] },
            };
        }
        #endregion

        #region colours and texts
        /// <summary>The colour of marked grid rows.</summary>
        public static Color GetGridMarkColor()
        {
            return Color.FromArgb(255, 226, 3);
        }

        /// <summary>The colour of a selected button.</summary>
        public static Color GetbtnSelColor()
        {
            return Color.FromArgb(255, 226, 3);
        }

        /// <summary>A setting value as stored: encrypted with EncryptDecrypt when encrypt is true.</summary>
        public static string EncryptString(string text, bool encrypt)
        {
            return encrypt ? EncryptDecrypt.EncryptString(text) : text;
        }

        public static string DecryptString(string text, bool encrypt)
        {
            return encrypt ? EncryptDecrypt.DecryptString(text) : text;
        }
        #endregion
    }
}
