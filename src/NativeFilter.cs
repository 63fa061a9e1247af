using System;
using System.Runtime.InteropServices;

namespace WFP
{
    /// <summary>
    /// Binding of the native helper library that writes conditions into a native filter structure.
    /// Each function returns the native status, 0 on success.
    /// </summary>
    static class NativeFilter
    {
        private const string HelperLibrary = "wfphelper";

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 FWPM_FILTER_SetConditionFieldKey(IntPtr filterStruct, int conditionIndex, Guid fieldKey);

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 FWPM_FILTER_SetConditionMatchType(IntPtr filterStruct, int conditionIndex, FWP_MATCH_TYPE matchType);

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 FWPM_FILTER_SetConditionV4AddrMask(IntPtr filterStruct, int conditionIndex, UInt32 address, UInt32 mask);

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 FWPM_FILTER_SetConditionV6AddrMask(IntPtr filterStruct, int conditionIndex, byte[] address, byte prefixLength);

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 FWPM_FILTER_SetConditionUINT16(IntPtr filterStruct, int conditionIndex, ushort value);

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern UInt32 FWPM_FILTER_SetConditionBlobString(IntPtr filterStruct, int conditionIndex, string value);
    }
}
