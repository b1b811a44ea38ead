namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Welnetec order platform settings, BAS_D CF/192 as DorteRel's WelnetecController reads
    /// them: FILED1 enabled, FILED2 staging, FILED3 API key, FILED4 secret key, FILED5 branch ID.
    /// A save rebuilds the controller (WelnetecController.Refresh) with the new values.
    /// </summary>
    public class F_SET_WELNETEC_SETTINGS : BasRowSettingsForm
    {
        public F_SET_WELNETEC_SETTINGS() : base("CF", "192")
        {
            AddCheck(1, "Enabled");
            AddCheck(2, "Staging");
            AddText(3, "API Key");
            AddText(4, "Secret Key");
            AddText(5, "Branch ID");
        }

        protected override void Saved()
        {
            DorteRel.Pipe.WebApps.WelnetecController.Refresh(
                ZENMETOR.Util.clsUtil.str2Bool(Value(1)) && DorteRel.Helper.Util.CanUseOrderPlatform(out _),
                Value(3), Value(4));
        }
    }
}
