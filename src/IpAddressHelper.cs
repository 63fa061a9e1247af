using System;
using System.Globalization;

namespace WFP
{
    public static class IpAddressHelper
    {
        /// <summary>
        /// A dotted IPv4 address or mask to the host-order value of WFP's v4 address and mask, first
        /// octet in the high byte. Anything but four decimal octets throws.
        /// </summary>
        public static UInt32 IPStringToInt(string ipAddress)
        {
            string[] octets = ipAddress.Split('.');
            if (octets.Length != 4)
                throw new FormatException("Not a dotted IPv4 address: " + ipAddress);

            UInt32 value = 0;
            foreach (string octet in octets)
                value = (value << 8) | byte.Parse(octet, NumberStyles.None, CultureInfo.InvariantCulture);

            return value;
        }
    }
}
