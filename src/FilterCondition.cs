/*
 * Represents single filter conditions and writes them into a native filter structure through
 * NativeFilter. FilterCondition holds the field key and the match type. Its ApplyToFilter writes
 * those two into the condition slot at conditionIndex and then calls the subclass hook
 * DoApplyToFilter, which writes the typed value. The subclasses cover IPv4 and IPv6 local and
 * remote addresses, local and remote ports, and an application path, and each fixes its field key
 * from ConditionFieldGuids in its base constructor call. Values are captured at construction and
 * exposed only through getters.
 */
using System;

namespace WFP
{
    public abstract class FilterCondition
    {
        private FWP_MATCH_TYPE __MatchType;
        private Guid __FieldKey;

        public FilterCondition(Guid fieldKey, FWP_MATCH_TYPE matchType)
        {
            __FieldKey = fieldKey;
            __MatchType = matchType;
        }

        /// <summary>
        /// Writes the field key and match type before the typed value, so each subclass handles
        /// only its own value. The pointer and index are passed on to NativeFilter unchecked.
        /// </summary>
        public void ApplyToFilter(IntPtr filterStruct, int conditionIndex)
        {
            NativeFilter.FWPM_FILTER_SetConditionFieldKey(filterStruct, conditionIndex, __FieldKey);
            NativeFilter.FWPM_FILTER_SetConditionMatchType(filterStruct, conditionIndex, __MatchType);

            DoApplyToFilter(filterStruct, conditionIndex);
        }

        /// <summary>
        /// Subclasses write only the condition value here, because the field key and match type are
        /// already set by ApplyToFilter when this runs.
        /// </summary>
        protected abstract void DoApplyToFilter(IntPtr filterStruct, int conditionIndex);

        /// <summary>
        /// Both properties are virtual, but no shown subclass overrides them, so they return the
        /// values given to the constructor.
        /// </summary>
        public virtual FWP_MATCH_TYPE MatchType
        {
            get => __MatchType;
        }

        public virtual Guid FieldKey
        {
            get => __FieldKey;
        }
    }

    public class FilterConditionIpLocalAddressV6 : FilterCondition
    {
        private byte[] __IpAddress;
        private byte   __PrefixLength;

        public FilterConditionIpLocalAddressV6(FWP_MATCH_TYPE matchType,
                                               byte[] address, byte prefixLength)
            : base(new Guid(ConditionFieldGuids.FWPM_CONDITION_IP_LOCAL_ADDRESS), matchType)
        {
            // Only a short array is refused: a 15-byte array throws, while a 20-byte array passes
            // and is stored whole. A null array throws NullReferenceException from the Length
            // read, not ArgumentException. The prefix length is not range-checked, so any byte
            // value from 0 to 255 is kept.
            if (address.Length < 16)
            {
                throw new ArgumentException("IPv6 address should be 16 bytes long");
            }

            // The caller's array is kept by reference, so changing it after construction changes
            // what IpAddress returns and what a later ApplyToFilter writes.
            __IpAddress = address;
            __PrefixLength = prefixLength;
        }

        protected override void DoApplyToFilter(IntPtr filterStruct, int conditionIndex)
        {
            // A nonzero status from the native setter becomes a WFPException. By that point the
            // field key and match type are already written to the slot.
            UInt32 retStatus = NativeFilter.FWPM_FILTER_SetConditionV6AddrMask(filterStruct, conditionIndex, __IpAddress, __PrefixLength);
            if (retStatus != 0)
                throw new WFPException("Cannot set filter conditions for FWPM_FILTER0");
        }

        public byte[] IpAddress
        {
            get => __IpAddress;
        }

        public byte PrefixLength
        {
            get => __PrefixLength;
        }
    }

    public class FilterConditionIpRemotePort : FilterCondition
    {
        private ushort __Port;

        /// <summary>
        /// Shares the 16-bit setter with FilterConditionIpLocalPort, and only the field key
        /// differs. Any ushort from 0 to 65535 is accepted.
        /// </summary>
        public FilterConditionIpRemotePort(FWP_MATCH_TYPE matchType,
                                     ushort port)
            : base(new Guid(ConditionFieldGuids.FWPM_CONDITION_IP_REMOTE_PORT), matchType)
        {
            __Port = port;
        }

        public ushort Port
        {
            get => __Port;
        }

        protected override void DoApplyToFilter(IntPtr filterStruct, int conditionIndex)
        {
            // No status is read back from this setter, so this class never raises WFPException.
            NativeFilter.FWPM_FILTER_SetConditionUINT16(filterStruct, conditionIndex, __Port);
        }

    }

    public class FilterConditionIpLocalPort : FilterCondition
    {
        private ushort __Port;

        public FilterConditionIpLocalPort(FWP_MATCH_TYPE matchType,
                                     ushort port)
            : base(new Guid(ConditionFieldGuids.FWPM_CONDITION_IP_LOCAL_PORT), matchType)
        {
            __Port = port;
        }

        public ushort Port
        {
            get => __Port;
        }

        protected override void DoApplyToFilter(IntPtr filterStruct, int conditionIndex)
        {
            NativeFilter.FWPM_FILTER_SetConditionUINT16(filterStruct, conditionIndex, __Port);
        }

    }

    public class FilterConditionAleAppId : FilterCondition
    {
        private string __ApplicationFullPath;

        /// <summary>
        /// The path is stored as given, null or empty included, and passed unchanged to the
        /// blob-string setter when the condition is applied.
        /// </summary>
        public FilterConditionAleAppId(FWP_MATCH_TYPE matchType,
                                       string applicationFullPath)
            : base(new Guid(ConditionFieldGuids.FWPM_CONDITION_ALE_APP_ID), matchType) 
        {
            __ApplicationFullPath = applicationFullPath;
        }
        
        public string ApplicationPath
        {
            get => __ApplicationFullPath;
        }

        protected override void DoApplyToFilter(IntPtr filterStruct, int conditionIndex)
        {
            NativeFilter.FWPM_FILTER_SetConditionBlobString(filterStruct, conditionIndex, __ApplicationFullPath);
        }

    }

    public class FilterConditionIpLocalAddress : FilterCondition
    {
        private string __IpAddress;
        private string __Mask;
        private UInt32 __IpAddressAsInt;
        private UInt32 __MaskAsInt;

        public FilterConditionIpLocalAddress(FWP_MATCH_TYPE matchType,
                                     string ipAddress,
                                     string mask)
            : base(new Guid(ConditionFieldGuids.FWPM_CONDITION_IP_LOCAL_ADDRESS), matchType)
        {
            __IpAddress = ipAddress;
            __Mask = mask;
            // Both strings are converted once here, so if IpAddressHelper throws, construction
            // fails. DoApplyToFilter then reuses the stored numbers, while the original strings
            // are kept for the getters.
            __IpAddressAsInt = IpAddressHelper.IPStringToInt(ipAddress);
            __MaskAsInt = IpAddressHelper.IPStringToInt(mask);

        }

        protected override void DoApplyToFilter(IntPtr filterStruct, int conditionIndex)
        {
            // Reads the numbers through the properties, which return the fields set in the
            // constructor.
            UInt32 retStatus = NativeFilter.FWPM_FILTER_SetConditionV4AddrMask(filterStruct, conditionIndex, IpAddressAsInt, MaskAsInt);
            if (retStatus != 0)
                throw new WFPException("Cannot set filter conditions for FWPM_FILTER0");
        }

        public string IpAddress
        {
            get => __IpAddress;
        }

        public string Mask
        {
            get => __Mask;
        }

        public UInt32 IpAddressAsInt
        {
            get => __IpAddressAsInt;
        }

        public UInt32 MaskAsInt
        {
            get => __MaskAsInt;
        }

    }

    public class FilterConditionIpRemoteAddressV6 : FilterCondition
    {
        private byte[] __IpAddress;
        private byte __PrefixLength;

        public FilterConditionIpRemoteAddressV6(FWP_MATCH_TYPE matchType,
                                     byte[] ipAddress,
                                     byte   prefixLength)
            : base(new Guid(ConditionFieldGuids.FWPM_CONDITION_IP_REMOTE_ADDRESS), matchType)
        {
            // Uses the same minimum-length rule as FilterConditionIpLocalAddressV6: fewer than 16
            // bytes throws, longer arrays are kept whole, and a null array fails on the Length
            // read.
            if (ipAddress.Length < 16)
            {
                throw new ArgumentException("IPv6 address should be 16 bytes long");
            }

            __IpAddress = ipAddress;
            __PrefixLength = prefixLength;
        }

        protected override void DoApplyToFilter(IntPtr filterStruct, int conditionIndex)
        {
            UInt32 retStatus = NativeFilter.FWPM_FILTER_SetConditionV6AddrMask(filterStruct, conditionIndex, __IpAddress, __PrefixLength);
            if (retStatus != 0)
                throw new WFPException("Cannot set filter conditions for FWPM_FILTER0");
        }

        public byte[] IpAddress
        {
            get => __IpAddress;
        }
        public byte PrefixLength
        {
            get => __PrefixLength;
        }
    }



    /// <summary>
    /// Carries the same field key as FilterConditionIpRemoteAddressV6. What makes it an IPv4
    /// condition is the IPv4 setter called in DoApplyToFilter, which takes an address and a mask
    /// instead of a prefix length.
    /// </summary>
    public class FilterConditionIpRemoteAddress : FilterCondition
    {
        private string __IpAddress;
        private string __Mask;
        private UInt32 __IpAddressAsInt;
        private UInt32 __MaskAsInt;

        public FilterConditionIpRemoteAddress(FWP_MATCH_TYPE matchType,
                                     string ipAddress,
                                     string mask)
            : base(new Guid(ConditionFieldGuids.FWPM_CONDITION_IP_REMOTE_ADDRESS), matchType)
        {
            __IpAddress = ipAddress;
            __Mask = mask;
            __IpAddressAsInt = IpAddressHelper.IPStringToInt(ipAddress);
            // As in FilterConditionIpLocalAddress, the mask is converted at construction, so a
            // conversion failure surfaces here rather than when the filter is built.
            __MaskAsInt = IpAddressHelper.IPStringToInt(mask);
        }

        protected override void DoApplyToFilter(IntPtr filterStruct, int conditionIndex)
        {
            UInt32 retStatus = NativeFilter.FWPM_FILTER_SetConditionV4AddrMask(filterStruct, conditionIndex, IpAddressAsInt, MaskAsInt);
            if (retStatus != 0)
                throw new WFPException("Cannot set filter conditions for FWPM_FILTER0");
        }

        public string IpAddress
        {
            get => __IpAddress;
        }

        public string Mask
        {
            get => __Mask;
        }

        public UInt32 IpAddressAsInt
        {
            get => __IpAddressAsInt;
        }

        public UInt32 MaskAsInt
        {
            get => __MaskAsInt;
        }
    }
}
