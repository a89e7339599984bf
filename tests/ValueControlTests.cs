/*
 * Checks the slider, number input, progress bar and scrollbar calls from Lua, including how each
 * keeps its value in range, rounds it and reports changes to Lua listeners.
 */
using System;
using Xunit;

namespace AgentSystemExtension.Tests
{
    public class ValueControlTests
    {
        [Fact]
        public void Slider_calls_set_what_they_read_back_and_call_the_listener()
        {
            // The listener hears 4.5 once the min is 1 and the max is 10. Style 1 is set before
            // the node calls, so the segment and colours take effect, and a disabled-colour alpha
            // of 2 reads back as 1.
            Script.Run(@"
local s, heard = 'SliderControl', nil
gui:SliderOnValueChanged(s, function(v) heard = v end)
gui:SliderSetMinValue(s, 1) gui:SliderSetMaxValue(s, 10) gui:SliderSetValue(s, 4.5)
eq(gui:SliderGetMinValue(s), 1) eq(gui:SliderGetMaxValue(s), 10) eq(gui:SliderGetValue(s), 4.5) eq(heard, 4.5)
gui:SliderSetInteractable(s, false) gui:SliderSetDirection(s, 1) gui:SliderSetShowPopover(s, true) gui:SliderSetShowText(s, true)
gui:SliderSetShowInputField(s, true) gui:SliderSetShowEnum(s, 2) gui:SliderSetWholeNumbers(s, true) gui:SliderSetStyleEnum(s, 1)
eq(gui:SliderGetInteractable(s), false) eq(gui:SliderGetDirection(s), 1) eq(gui:SliderGetShowPopover(s), true) eq(gui:SliderGetShowText(s), true)
eq(gui:SliderGetShowInputField(s), true) eq(gui:SliderGetShowEnum(s), 2) eq(gui:SliderGetWholeNumbers(s), true) eq(gui:SliderGetStyleEnum(s), 1)
gui:SliderSetNodeSegment(s, 4) gui:SliderSetNodeNormalColor(s, 1, 0, 0) gui:SliderSetNodeDisableColor(s, 0.5, 0.5, 0.5, 2)
local node = gui:FindControl(s).NodeStyle
eq(gui:SliderGetNodeSegment(s), 4) eq(node.NodeNormalColor.r, 1) eq(node.NodeDisableColor.a, 1)");
        }

        [Fact]
        public void Slider_value_is_clamped_and_whole_and_the_node_style_exists_only_in_node_style()
        {
            // With a max of 10, a value of 20 becomes 10 and -1 becomes 0. Whole numbers round 2.6
            // to 3, and lowering the max to 2 pulls 3 down to 2. Without the node style, a segment
            // that is set is lost: it reads -1 and NodeStyle is nil. Switching to style 1 gives a
            // segment of 0.
            var errors = Script.Errors(@"
local s = 'SliderControl'
gui:SliderOnValueChanged(s, nil)
gui:SliderSetMaxValue(s, 10) gui:SliderSetValue(s, 20) eq(gui:SliderGetValue(s), 10)
gui:SliderSetValue(s, -1) eq(gui:SliderGetValue(s), 0)
gui:SliderSetWholeNumbers(s, true) gui:SliderSetValue(s, 2.6) eq(gui:SliderGetValue(s), 3)
gui:SliderSetMaxValue(s, 2) eq(gui:SliderGetValue(s), 2)
gui:SliderSetNodeSegment(s, 4) eq(gui:SliderGetNodeSegment(s), -1) eq(gui:FindControl(s).NodeStyle, nil)
gui:SliderSetStyleEnum(s, 1) eq(gui:SliderGetNodeSegment(s), 0)");
            // The nil listener is logged, not raised.
            Assert.Contains("回调函数为空", errors);
        }

        [Fact]
        public void A_slider_call_on_another_kind_of_control_throws()
        {
            // Unlike the button calls, which only log, a slider call on a text control raises
            // InvalidCastException.
            Assert.IsType<InvalidCastException>(Script.Fails("gui:SliderGetMaxValue('UnityText')"));
        }

        [Fact]
        public void Number_input_calls_set_what_they_read_back_within_range()
        {
            // Value type 0 rounds, so 2.25 becomes 2 and -4.75 becomes -5, while type 1 keeps
            // 2.25. Either way the value is clamped to -5..5, so 9 becomes 5.
            Script.Run(@"
local n = 'NumberInputControl'
gui:NumberInputSetStyle(n, 1) gui:NumberInputSetInteractable(n, false) gui:NumberInputSetMinValue(n, -5) gui:NumberInputSetMaxValue(n, 5)
gui:NumberInputSetStepValue(n, 0.5) gui:NumberInputSetLooseMinusSize(n, 10) gui:NumberInputSetLoosePlusSize(n, 11) gui:NumberInputSetCompactMinusAndPlusSize(n, 12)
eq(gui:NumberInputGetStyle(n), 1) eq(gui:NumberInputGetInteractable(n), false) eq(gui:NumberInputGetMinValue(n), -5) eq(gui:NumberInputGetMaxValue(n), 5)
eq(gui:NumberInputGetStepValue(n), 0.5) eq(gui:NumberInputGetLooseMinusSize(n), 10) eq(gui:NumberInputGetLoosePlusSize(n), 11) eq(gui:NumberInputGetCompactMinusAndPlusSize(n), 12)
gui:NumberInputSetCurrentValue(n, 2.25) eq(gui:NumberInputGetCurrentValue(n, 0), 2)
gui:NumberInputSetValueType(n, 1) gui:NumberInputSetCurrentValue(n, 2.25) eq(gui:NumberInputGetValueType(n, 0), 1) eq(gui:NumberInputGetCurrentValue(n, 0), 2.25)
gui:NumberInputSetCurrentValue(n, 9) eq(gui:NumberInputGetCurrentValue(n, 0), 5)
gui:NumberInputSetValueType(n, 0) gui:NumberInputSetCurrentValue(n, -4.75) eq(gui:NumberInputGetCurrentValue(n, 0), -5)");
        }

        [Fact]
        public void Progressbar_calls_keep_the_value_in_range_and_call_the_listener()
        {
            // The max and min setters return the value they set. Raising the min to 10 pulls the
            // value up to 10, and the listener hears it. A value of 500 is clamped to 100. Setting
            // 100 again is no change and is not heard, so the listener gets three values, as
            // floats.
            Script.Run(@"
local p, heard = 'ProgressbarControl', {}
gui:AddProgressbarValueChangeListener(p, function(v) heard[#heard + 1] = v end)
eq(gui:SetProgressbarMaxValue(p, 100), 100) eq(gui:SetProgressbarMinValue(p, 10), 10)
eq(gui:GetProgressbarValue(p), 10)
gui:SetProgressbarValue(p, 50) eq(gui:GetProgressbarValue(p), 50)
gui:SetProgressbarValue(p, 500) eq(gui:GetProgressbarValue(p), 100)
gui:SetProgressbarValue(p, 100)
eq(table.concat(heard, ','), '10.0,50.0,100.0')
gui:SetProgressbarDirection(p, 1) gui:SetProgressbarText(p, '50%') gui:SetProgressbarTextColor(p, 0, 1, 0, 1)
local bar = gui:FindControl(p)
eq(tostring(bar.Direction), 'Vertical: 1') eq(bar.Text.text, '50%') eq(bar.Text.color.g, 1)");
        }

        [Fact]
        public void Scrollbar_calls_store_settings_and_the_listener_hears_a_drag()
        {
            // The drag is simulated by invoking OnValueChange directly with 0.75. The size, steps,
            // increment and enum settings read back as set.
            Script.Run(@"
local b, heard = 'ScrollBarControl', nil
gui:SetScrollbarSliderSize(b, 0.25) gui:SetScrollbarSliderSteps(b, 4) gui:SetScrollbarSliderIncrement(b, 0.5)
gui:SetScrollbarDirection(b, 2) gui:SetScrollbarStyleType(b, 1)
gui:AddScrollbarOnValueChangedListener(b, function(v) heard = v end)
local bar = gui:FindControl(b)
eq(bar.SliderSize, 0.25) eq(bar.SliderSteps, 4) eq(bar.SliderIncrement, 0.5) eq(tostring(bar.ScrollbarDirection), 'BottomToTop: 2') eq(tostring(bar.StyleType), 'Thin: 1')
bar.OnValueChange:Invoke(0.75)
eq(heard, 0.75)");
        }
    }
}
