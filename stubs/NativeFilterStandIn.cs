// Host side of the native stand-in in stubs/wfphelper.c: makes the native filter structure with
// empty condition slots, reads a slot back and frees the structure, as the host program does on
// Windows. Compiled into the programs that load the stand-in.
using System;
using System.Runtime.InteropServices;

namespace WFP
{
    static class NativeFilterStandIn
    {
        private const string HelperLibrary = "wfphelper";

        public const int VALUE_UINT16 = 1, VALUE_V4_ADDR_MASK = 2, VALUE_V6_ADDR_MASK = 3, VALUE_BYTE_BLOB = 4;

        [StructLayout(LayoutKind.Sequential)]
        public struct ConditionSlot
        {
            public Guid FieldKey;
            public FWP_MATCH_TYPE MatchType;
            public int ValueType;
            public ushort UInt16;
            public UInt32 V4Address;
            public UInt32 V4Mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] V6Address;
            public byte PrefixLength;
            public UInt32 BlobSize;
            public IntPtr BlobData;

            public string BlobString
            {
                get => Marshal.PtrToStringUni(BlobData, (int)BlobSize / 2);
            }
        }

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr FWPM_FILTER_Create(UInt32 numConditions);

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr FWPM_FILTER_GetCondition(IntPtr filterStruct, int conditionIndex);

        [DllImport(HelperLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern void FWPM_FILTER_Free(IntPtr filterStruct);

        public static ConditionSlot GetCondition(IntPtr filterStruct, int conditionIndex)
        {
            return Marshal.PtrToStructure<ConditionSlot>(FWPM_FILTER_GetCondition(filterStruct, conditionIndex));
        }
    }
}
