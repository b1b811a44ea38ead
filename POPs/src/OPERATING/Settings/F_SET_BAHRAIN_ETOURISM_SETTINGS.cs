namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Bahrain tourism statistics (e-tourism) settings, BAS_D CF/186 as DorteRel.Common.ETourism
    /// reads them: FILED1 enabled, FILED2 restaurant ID, FILED3 username, FILED4 the encrypted
    /// password (the Dubai twin is F_SET_DUBAI_ETOURISM_SETTINGS, CF/196).
    /// </summary>
    public class F_SET_BAHRAIN_ETOURISM_SETTINGS : BasRowSettingsForm
    {
        public F_SET_BAHRAIN_ETOURISM_SETTINGS() : base("CF", "186")
        {
            AddCheck(1, "Enabled");
            AddText(2, "Restaurant ID");
            AddText(3, "Username");
            AddText(4, "Password", password: true);
        }
    }
}
