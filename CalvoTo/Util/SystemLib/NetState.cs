using System;
using System.Net.NetworkInformation;

namespace CalvoTo.Util.SystemLib
{
    /// <summary>
    /// Tells whether the machine has a network connection, and whether hosts behind the gateway answer.
    /// </summary>
    public class NetState
    {
        public string netStateMessage = "";

        /// <summary>
        /// Looks for a network adapter that is up, and sets netStateMessage to its type.
        /// </summary>
        /// <returns>True if the machine has a network connection.</returns>
        public bool GetNetState()
        {
            // The first adapter that is up and is not loopback or tunnel decides the result. With
            // several adapters, enumeration order picks the type shown.
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }
                switch (adapter.NetworkInterfaceType)
                {
                    case NetworkInterfaceType.Loopback:
                    case NetworkInterfaceType.Tunnel:
                        continue;
                    case NetworkInterfaceType.Wireless80211:
                        netStateMessage = "无线网络";
                        return true;
                    case NetworkInterfaceType.Ppp:
                        netStateMessage = "拨号网络";
                        return true;
                    case NetworkInterfaceType.Ethernet:
                    case NetworkInterfaceType.GigabitEthernet:
                    case NetworkInterfaceType.FastEthernetT:
                        netStateMessage = "有线网络";
                        return true;
                    default:
                        netStateMessage = "其他网络";
                        return true;
                }
            }
            netStateMessage = "无网络连接";
            return false;
        }

        /// <summary>
        /// Pings two hosts outside the gateway; the setting CALVOTO_PING_HOST names the one host to ping in their place.
        /// </summary>
        /// <returns>True if either host answers.</returns>
        public bool Ping(string host1, string host2)
        {
            // A set variable replaces both hosts, so only that one host is pinged.
            string host = Environment.GetEnvironmentVariable("CALVOTO_PING_HOST");
            string[] hosts = string.IsNullOrEmpty(host) ? new string[] { host1, host2 } : new string[] { host };
            foreach (string target in hosts)
            {
                try
                {
                    using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
                    {
                        // Each host gets 1000 ms, so a call can block the UI thread for about 2 s
                        // when neither answers.
                        if (ping.Send(target, 1000).Status == IPStatus.Success)
                        {
                            return true;
                        }
                    }
                }
                catch (PingException)
                {
                }
            }
            return false;
        }
    }
}
