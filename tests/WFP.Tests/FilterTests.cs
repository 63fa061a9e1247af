using System;
using Xunit;

namespace WFP.Tests
{
    public class FilterTests
    {
        [Fact]
        public void KeepsConditionsInInsertionOrderAndStartsWithNoAction()
        {
            var filter = new Filter(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());
            var port = new FilterConditionIpRemotePort(FWP_MATCH_TYPE.FWP_MATCH_EQUAL, 443);
            var app = new FilterConditionAleAppId(FWP_MATCH_TYPE.FWP_MATCH_EQUAL, @"C:\app.exe");
            filter.AddCondition(port);
            filter.AddCondition(app);

            Assert.Equal(new FilterCondition[] { port, app }, filter.Conditions);
            Assert.Equal(FWP_ACTION_TYPE.FWP_ACTION_NONE, filter.Action);
        }

        [Fact]
        public void FlagsCarryBootTimeOnlyWhileIsBootTime()
        {
            var filter = new Filter(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());

            filter.IsBootTime = true;
            Assert.Equal(FWPM_FILTER_FLAGS.FWPM_FILTER_FLAG_BOOTTIME, filter.Flags);
            filter.IsBootTime = false;
            Assert.Equal(FWPM_FILTER_FLAGS.FWPM_FILTER_FLAG_NONE, filter.Flags);
        }

        [Fact]
        public void AppliesEachConditionAtItsIndexInTheNativeStructure()
        {
            var filter = new Filter(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), 5);
            filter.Action = FWP_ACTION_TYPE.FWP_ACTION_BLOCK;
            filter.AddCondition(new FilterConditionIpRemoteAddress(FWP_MATCH_TYPE.FWP_MATCH_EQUAL, "10.0.0.1", "255.0.0.0"));
            filter.AddCondition(new FilterConditionIpLocalPort(FWP_MATCH_TYPE.FWP_MATCH_GREATER, 1024));

            IntPtr native = NativeFilterStandIn.FWPM_FILTER_Create((uint)filter.Conditions.Count);
            try
            {
                for (int i = 0; i < filter.Conditions.Count; i++)
                    filter.Conditions[i].ApplyToFilter(native, i);

                var address = NativeFilterStandIn.GetCondition(native, 0);
                var port = NativeFilterStandIn.GetCondition(native, 1);
                Assert.Equal(0x0A000001u, address.V4Address);
                Assert.Equal(FWP_MATCH_TYPE.FWP_MATCH_GREATER, port.MatchType);
                Assert.Equal(1024, port.UInt16);
            }
            finally
            {
                NativeFilterStandIn.FWPM_FILTER_Free(native);
            }
        }
    }
}
