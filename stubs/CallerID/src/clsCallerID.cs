// Stand-in for the CallerID.com network caller-ID unit's SDK (a device that cannot be had here).
namespace CallerID
{
    /// <summary>The state of a line when a call is reported.</summary>
    public enum CallStatus
    {
        Connect,
        CONNECT = Connect,
        LineDisconnect
    }

    /// <summary>One call reported by the unit.</summary>
    public class CallerInfos
    {
        public string PhoneNumber { get; set; }
        public int LineNo { get; set; }
        public CallStatus Status { get; set; }
    }

    /// <summary>
    /// The unit at the given address. No unit is attached here, so calledEvent is never raised.
    /// </summary>
    public class clsCallerID
    {
        public delegate void CalledEvent(CallerInfos callerInfos);
        public event CalledEvent calledEvent;

        public string Address { get; }

        public clsCallerID(string address)
        {
            Address = address;
        }
    }
}
