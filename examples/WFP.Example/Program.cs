using System;
using System.Net;

namespace WFP.Example
{
    /// <summary>
    /// Describes a filter that blocks a browser's HTTPS connections to 10.0.0.0/8 from a local IPv6
    /// prefix, writes its conditions into the native filter structure in the filter's order, and
    /// prints each slot as the native side holds it.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var filter = new Filter(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), 10);
            filter.Action = FWP_ACTION_TYPE.FWP_ACTION_BLOCK;
            filter.DisplayData = new DisplayData("Block browser", "Blocks the browser's HTTPS to 10.0.0.0/8");
            filter.AddCondition(new FilterConditionIpRemoteAddress(FWP_MATCH_TYPE.FWP_MATCH_EQUAL, "10.0.0.0", "255.0.0.0"));
            filter.AddCondition(new FilterConditionIpRemotePort(FWP_MATCH_TYPE.FWP_MATCH_EQUAL, 443));
            filter.AddCondition(new FilterConditionAleAppId(FWP_MATCH_TYPE.FWP_MATCH_EQUAL, @"C:\Program Files\Browser\browser.exe"));
            filter.AddCondition(new FilterConditionIpLocalAddressV6(FWP_MATCH_TYPE.FWP_MATCH_EQUAL, IPAddress.Parse("fd00::").GetAddressBytes(), 8));

            Console.WriteLine($"{filter.DisplayData.Name}: {filter.Action}, weight {filter.Weight}");

            IntPtr native = NativeFilterStandIn.FWPM_FILTER_Create((uint)filter.Conditions.Count);
            try
            {
                for (int i = 0; i < filter.Conditions.Count; i++)
                {
                    filter.Conditions[i].ApplyToFilter(native, i);
                    var slot = NativeFilterStandIn.GetCondition(native, i);
                    Console.WriteLine($"{i}: {slot.FieldKey} {slot.MatchType} {Value(slot)}");
                }
            }
            finally
            {
                NativeFilterStandIn.FWPM_FILTER_Free(native);
            }
        }

        static string Value(NativeFilterStandIn.ConditionSlot slot)
        {
            switch (slot.ValueType)
            {
                case NativeFilterStandIn.VALUE_UINT16:
                    return slot.UInt16.ToString();
                case NativeFilterStandIn.VALUE_V4_ADDR_MASK:
                    return $"{Dotted(slot.V4Address)} mask {Dotted(slot.V4Mask)}";
                case NativeFilterStandIn.VALUE_V6_ADDR_MASK:
                    return $"{new IPAddress(slot.V6Address)}/{slot.PrefixLength}";
                default:
                    return slot.BlobString;
            }
        }

        static string Dotted(UInt32 value)
        {
            return $"{value >> 24}.{(value >> 16) & 0xFF}.{(value >> 8) & 0xFF}.{value & 0xFF}";
        }
    }
}
