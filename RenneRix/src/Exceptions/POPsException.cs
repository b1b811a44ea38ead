namespace RenneRix.Exceptions
{
    using System;

    public class MoreThanDeviceConnected : Exception
    {
        public MoreThanDeviceConnected(string msg) : base(msg)
        {
        }
    }

    public class NotConnectedExceptions : Exception
    {
        public NotConnectedExceptions(string msg) : base(msg)
        {
        }
    }
}
