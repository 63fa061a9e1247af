/*
 * Models one filter as plain state: its own key, the layer and sublayer it belongs to, an optional
 * provider key and filter id, an action, a weight, flags, display data and an ordered list of
 * conditions. The constructor fixes the filter and layer keys, starts with FWP_ACTION_NONE and an
 * empty condition list, and leaves the remaining fields to setters. The Flags getter adds the
 * boot-time flag on each read rather than storing it.
 */
using System;
using System.Collections.Generic;

namespace WFP
{
    public class Filter
    {
        private Guid __FilterKey;
        private Guid __LayerKey;
        private Guid __SubLayerKey;
        private Guid? __ProviderKey = null;
        private ulong? __FilterId = null;
        private FWP_ACTION_TYPE __Action;
        private byte __Weight;
        private FWPM_FILTER_FLAGS __Flags;
        private List<FilterCondition> __Conditions = null;

        private DisplayData __DisplayData = null;
        private bool __IsBootTime = false;

        public Filter(Guid filterKey, Guid layerKey, Guid subLayerKey, 
                      byte weight = 0, FWPM_FILTER_FLAGS flags = FWPM_FILTER_FLAGS.FWPM_FILTER_FLAG_NONE)
        {
            __Action = FWP_ACTION_TYPE.FWP_ACTION_NONE;
            __FilterKey = filterKey;
            __LayerKey = layerKey;
            __SubLayerKey = subLayerKey;
            __Weight = weight;
            __Flags = flags;
            __Conditions = new List<FilterCondition>();
        }

        /// <summary>
        /// Conditions keep the order in which they were added. Null and duplicate entries are
        /// accepted as given.
        /// </summary>
        public void AddCondition(FilterCondition condition)
        {
            __Conditions.Add(condition);
        }

        public IReadOnlyList<FilterCondition> Conditions
        {
            // Returns a read-only wrapper over the live list, so a condition added later also
            // shows up through a view returned earlier.
            get => __Conditions.AsReadOnly();
        }

        public Guid FilterKey
        {
            get => __FilterKey;
        }

        public Guid LayerKey
        {
            get => __LayerKey;
        }

        public Guid SubLayerKey
        {
            get => __SubLayerKey;
            set => __SubLayerKey = value;
        }

        public Guid? ProviderKey
        {
            get => __ProviderKey;
            set => __ProviderKey = value;
        }
        public FWPM_FILTER_FLAGS Flags
        {
            get
            {
                // The boot-time flag is added while IsBootTime is true; __Flags is left as it was.
                if (IsBootTime)
                    return __Flags | FWPM_FILTER_FLAGS.FWPM_FILTER_FLAG_BOOTTIME;

                return __Flags;
            }
            // Stores the value as given. If a value read while IsBootTime was true is written
            // back, __Flags keeps the boot-time bit, and clearing IsBootTime afterwards no longer
            // removes it.
            set => __Flags = value;
        }

        public byte Weight
        {
            get => __Weight;
            set => __Weight = value;
        }

        public FWP_ACTION_TYPE Action
        {
            get => __Action;
            set => __Action = value;
        }

        public DisplayData DisplayData
        {
            get => __DisplayData;
            set => __DisplayData = value;
        }

        public ulong? FilterId
        {
            get => __FilterId;
            set => __FilterId = value;
        }

        public bool IsBootTime
        {
            get => __IsBootTime;
            set => __IsBootTime = value;
        }
    }
}
