namespace POPs
{
    /// <summary>
    /// Framing of the CTI-136 caller-ID unit's serial data: a record runs from STX to ETX.
    /// </summary>
    public static class CTI_136
    {
        public const string STX = "\u0002";
        public const string ETX = "\u0003";
    }
}
