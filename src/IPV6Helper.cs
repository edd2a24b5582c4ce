/*
 * Picks the address and address family to connect with: a literal IPv4 or IPv6 address is used
 * as it is, and a host name is resolved to its IPv4 address, or to its IPv6 address when it has
 * none (as on an IPv6-only network). A name that does not resolve is handed back as it was.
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
                if (address == null || candidate.AddressFamily == AddressFamily.InterNetwork && address.AddressFamily != AddressFamily.InterNetwork)
                    address = candidate;
            }
            if (address != null)
            {
                newServerIp = address.ToString();
                mIPType = address.AddressFamily;
            }
        }
        catch (SocketException)
        {
        }
    }
}
