using System;
using System.Collections;
using System.Net.NetworkInformation;

namespace Atalasoft.Imaging {
    internal class MACInfo {
        /// <summary>
        /// One upper-case XX:XX:XX:XX:XX:XX string per network adapter that has a physical
        /// address, in the order the system lists the adapters.
        /// </summary>
        public static string[] GetMacInfo() {
            ArrayList macs = new ArrayList();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces()) {
                byte[] bytes = adapter.GetPhysicalAddress().GetAddressBytes();
                if (bytes.Length == 0)
                    continue;
                byte[] padded = new byte[8];
                Array.Copy(bytes, padded, Math.Min(bytes.Length, padded.Length));
                byte[] address = new MACAddress(padded).Address;
                macs.Add(String.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}",
                    address[0], address[1], address[2], address[3], address[4], address[5]));
            }
            return (string[])macs.ToArray(typeof(string));
        }
    }
}
