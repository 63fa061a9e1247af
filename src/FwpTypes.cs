using System;

namespace WFP
{
    /// <summary>
    /// WFP match types, with WFP's numbers, that the conditions' values can take.
    /// </summary>
    public enum FWP_MATCH_TYPE
    {
        FWP_MATCH_EQUAL = 0,
        FWP_MATCH_GREATER = 1,
        FWP_MATCH_LESS = 2,
        FWP_MATCH_GREATER_OR_EQUAL = 3,
        FWP_MATCH_LESS_OR_EQUAL = 4,
        FWP_MATCH_NOT_EQUAL = 10
    }

    public enum FWP_ACTION_TYPE : uint
    {
        FWP_ACTION_BLOCK = 0x1001,
        FWP_ACTION_PERMIT = 0x1002,
        FWP_ACTION_NONE = 0x7
    }

    [Flags]
    public enum FWPM_FILTER_FLAGS : uint
    {
        FWPM_FILTER_FLAG_NONE = 0,
        FWPM_FILTER_FLAG_BOOTTIME = 0x2
    }
}
