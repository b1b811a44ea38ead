namespace POPs.PBX
{
    /// <summary>
    /// The POS's connection to the telephone exchange (PBX) through the SIP softphone. Program
    /// stops it on exit when it is connected; nothing here registers with an exchange.
    /// </summary>
    public class PBXManager
    {
        public static PBXManager Instance { get; } = new PBXManager();

        public bool IsConnected { get; private set; }

        public void Stop()
        {
            IsConnected = false;
        }
    }
}
