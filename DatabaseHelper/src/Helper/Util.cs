/*
 * Picks one IPv4 address of this machine to report, and prefers a DHCP-assigned address on an
 * interface that is up and has a gateway.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DatabaseHelper.Helper
{
    class Util
    {
        /// <summary>
        /// Returns the first DHCP-assigned, DNS-eligible IPv4 address at once. Otherwise it returns
        /// the first other DNS-eligible address, then the first non-eligible one, or "" if none was
        /// found.
        /// </summary>
        public static string GetLocalIPv4(NetworkInterfaceType _type)
        {
            UnicastIPAddressInformation mostSuitedIp = null;
            foreach (NetworkInterface netInt in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (netInt.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties ipProps = netInt.GetIPProperties();

                    // Interfaces without a gateway, such as loopback adapters, are skipped.
                    if (ipProps.GatewayAddresses.Count == 0) continue;

                    foreach (UnicastIPAddressInformation ip in ipProps.UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork &&
                            !IPAddress.IsLoopback(ip.Address))
                        {
                            if (!ip.IsDnsEligible)
                            {
                                if (mostSuitedIp == null)
                                    mostSuitedIp = ip;
                            }
                            else
                            {
                                // The best IP is the IP got from DHCP server
                                if (ip.PrefixOrigin != PrefixOrigin.Dhcp)
                                {
                                    // A DNS-eligible address replaces a stored non-eligible one;
                                    // after that, the first eligible address is kept.
                                    if (mostSuitedIp == null || !mostSuitedIp.IsDnsEligible)
                                        mostSuitedIp = ip;
                                }
                                else
                                {
                                    return ip.Address.ToString();
                                }
                            }
                        }
                    }
                }
            }

            return mostSuitedIp == null ? "" : mostSuitedIp.Address.ToString();
        }
    }
}
