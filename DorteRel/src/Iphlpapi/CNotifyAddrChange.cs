using System;
using System.Net.NetworkInformation;

namespace Iphlpapi
{
    /// <summary>
    /// Raises AddrChangedEvent whenever an address of a network interface of this machine changes.
    /// It listens from construction; Start listens again after Stop.
    /// </summary>
    public class CNotifyAddrChange
    {
        public event EventHandler AddrChangedEvent;

        public CNotifyAddrChange()
        {
            Start();
        }

        public void Start()
        {
            NetworkChange.NetworkAddressChanged -= OnAddressChanged;
            NetworkChange.NetworkAddressChanged += OnAddressChanged;
        }

        public void Stop()
        {
            NetworkChange.NetworkAddressChanged -= OnAddressChanged;
        }

        private void OnAddressChanged(object sender, EventArgs e)
        {
            AddrChangedEvent?.Invoke(this, e);
        }
    }
}
