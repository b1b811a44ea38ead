namespace Models.Enum
{
    /// <summary>
    /// Mobile Apps such as Deliverect, Welnetec will use different settings so we establish this enum and store in planconfig
    /// </summary>
    public enum MobImageConfiguration
    {
        /// <summary>
        /// The value stored per app selects that app's image settings; MobileApps is 0.
        /// </summary>
        MobileApps,
        Deliverect,
        Welnetec,
        Square
    }
}
