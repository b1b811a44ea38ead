namespace IXVOTEC.IXVOTEC
{
    /// <summary>
    /// Base of the ePOS driver class; ePOS holds the whole driver, so nothing more is needed here.
    /// </summary>
    public abstract class ePOSDLL
    {
    }

    /// <summary>
    /// What ePOS.dataReceived hands on when the terminal mirrors a result: the response message,
    /// the error code and the whole result in the configured format.
    /// </summary>
    public class dataReceivedEventArgs : System.EventArgs
    {
        public string data { get; set; }
        public string errorCode { get; set; }
        public string fulldata { get; set; }
    }
}
