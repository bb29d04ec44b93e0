// Stand-in for PRIRONOR.Common.AgentParams: the agent's settings records and its network adapter list.
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace PRIRONOR.Common.AgentParams
{
    /// <summary>The ReceiveTrade task's general settings.</summary>
    public class GeneralSettings
    {
        /// <summary>The MAC address of the chosen network adapter.</summary>
        public string NIC { get; set; }
        public int UDPPort { get; set; }
        public bool Used { get; set; }
    }

    /// <summary>The chosen database module.</summary>
    public class DatabaseSettings
    {
        /// <summary>The module's ModuleName.</summary>
        public string Name { get; set; }
        public bool Used { get; set; }
    }

    /// <summary>One network adapter.</summary>
    public class IPStruct
    {
        public string IPAddress { get; set; }
        public string Description { get; set; }
        public string MACAddress { get; set; }
    }

    public static class Common
    {
        /// <summary>Each network adapter that is up and has an IPv4 address, loopback left out.</summary>
        public static List<IPStruct> GetIPList()
        {
            List<IPStruct> list = new List<IPStruct>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                UnicastIPAddressInformation ip = nic.GetIPProperties().UnicastAddresses.FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
                if (ip != null)
                    list.Add(new IPStruct { IPAddress = ip.Address.ToString(), Description = nic.Description, MACAddress = nic.GetPhysicalAddress().ToString() });
            }
            return list;
        }
    }
}
