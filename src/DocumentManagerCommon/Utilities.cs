/*
 * Reports the hardware address of a network interface as text.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace DocumentManagerCommon
{
    public static class Utilities
    {
        /// <summary>
        /// 本机MAC地址：第一个已启用且不是回环的网卡
        /// </summary>
        public static string GetMacAddress()
        {
            // First throws when no interface is both up and non-loopback; ToString gives the hex
            // digits with no separators.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().First(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            return nic.GetPhysicalAddress().ToString();
        }
    }
}
