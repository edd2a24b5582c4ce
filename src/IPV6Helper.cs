/*
 * Picks the address and address family to connect with: a literal IPv4 or IPv6 address is used
 * as it is, and a host name is resolved, preferring IPv6 when the host has an IPv6 address (as an
 * IPv6-only network needs). A name that does not resolve is handed back as it was, with IPv4.
 */
using System.Net;
using System.Net.Sockets;

public class IPV6Helper
{
    public static void getIPType(string serverIp, string serverPorts, out string newServerIp, out AddressFamily mIPType)
    {
        newServerIp = serverIp;
        mIPType = AddressFamily.InterNetwork;
        IPAddress address;
        if (IPAddress.TryParse(serverIp, out address))
        {
            mIPType = address.AddressFamily;
            return;
        }
        try
        {
            IPAddress[] addresses = Dns.GetHostAddresses(serverIp);
            foreach (IPAddress candidate in addresses)
            {
                if (candidate.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    newServerIp = candidate.ToString();
                    mIPType = AddressFamily.InterNetworkV6;
                    return;
                }
            }
            if (addresses.Length > 0) newServerIp = addresses[0].ToString();
        }
        catch (SocketException)
        {
        }
    }
}
