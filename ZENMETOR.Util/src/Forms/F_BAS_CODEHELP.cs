namespace ZENMETOR.Util
{
    /// <summary>The option numbers (FILEDn) of BAS_D CF rows, for clsConfig.codevals.</summary>
    public static class F_BAS_CODEHELP
    {
        /// <summary>CF146: 16 quick (table) settlement by the cashier, 17 table search.</summary>
        public enum CF146Enum
        {
            Cashier_Settle_Option = 16,
            Use_Table_Filter = 17,
        }

        /// <summary>CF184: 2 orders are managed by course, so a table's next course can be fired.</summary>
        public enum CF184Enum
        {
            USE_FIRE = 2,
        }
    }
}
