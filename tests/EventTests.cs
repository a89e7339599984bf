/*
 * Checks the Lua calls that attach, remove and refuse handlers for numbered events on a control,
 * and fires those handlers through the control's EventTrigger component.
 */
using System;
using Xunit;

namespace AgentSystemExtension.Tests
{
    public class EventTests
    {
        private const string Deliver = "luanet.load_assembly('UnityEngine') data = luanet.import_type('UnityEngine.EventSystems.BaseEventData')() function trigger() return gui:FindControl('ButtonControl').gameObject:GetComponent('EventTrigger') end\n";

        [Fact]
        public void A_control_event_runs_on_delivery_until_removed()
        {
            // Two handlers on id 4 run in the order they were added, and id 2 runs neither.
            // RemoveControlEvent drops only the first, so 'second' runs again.
            // RemoveAllControlEvent leaves no EventTrigger, and a later add puts one back.
            Script.Run(Deliver + @"
local runs = {}
gui:AddControlEvent('ButtonControl', 4, function(d) eq(d, data) runs[#runs + 1] = 'first' end)
gui:AddControlEvent('ButtonControl', 4, function(d) runs[#runs + 1] = 'second' end)
trigger():Execute(4, data)
trigger():Execute(2, data)
eq(table.concat(runs, ','), 'first,second')
gui:RemoveControlEvent('ButtonControl', 4)
trigger():Execute(4, data)
eq(table.concat(runs, ','), 'first,second,second')
gui:RemoveAllControlEvent('ButtonControl')
eq(trigger(), nil)
gui:AddControlEvent('ButtonControl', 4, function(d) runs[#runs + 1] = 'new' end)
trigger():Execute(4, data)
eq(runs[4], 'new')");
        }

        [Fact]
        public void A_control_event_refuses_an_unknown_id_and_a_nil_callback()
        {
            // Id 99 is not an accepted event id, so the call raises instead of storing a handler.
            Assert.IsType<NotSupportedException>(Script.Fails("gui:AddControlEvent('ButtonControl', 99, function() end)"));
            Assert.IsType<ArgumentNullException>(Script.Fails("gui:AddControlEvent('ButtonControl', 4, nil)"));
        }
    }
}
