/*
 * Checks the calls that read and change a control's index among its siblings. The demo scene
 * starts with SpinControl at 0 and VideoPlayerControl at 1, and the highest index is 21.
 */
using Xunit;

namespace AgentSystemExtension.Tests
{
    public class LayerTests
    {
        [Fact]
        public void Layer_calls_move_a_control_among_its_siblings()
        {
            // Moving SpinControl to the top shifts VideoPlayerControl down from 1 to 0. Moving
            // SelectListControl to 0 shifts it back up to 1.
            Script.Run(@"
eq(gui:ControlLayerGetIndex('VideoPlayerControl'), 1)
gui:ControlLayerSetTopest('SpinControl') eq(gui:ControlLayerGetIndex('SpinControl'), 21) eq(gui:ControlLayerGetIndex('VideoPlayerControl'), 0)
gui:ControlLayerSetLower('SpinControl') eq(gui:ControlLayerGetIndex('SpinControl'), 20)
gui:ControlLayerSetLowest('SelectListControl') eq(gui:ControlLayerGetIndex('SelectListControl'), 0) eq(gui:ControlLayerGetIndex('VideoPlayerControl'), 1)
gui:ControlLayerSetIndex('SelectListControl', 5) eq(gui:ControlLayerGetIndex('SelectListControl'), 5)
gui:ControlLayerSetToper('SelectListControl') eq(gui:ControlLayerGetIndex('SelectListControl'), 6)");
        }

        [Fact]
        public void A_control_at_an_end_stays_there()
        {
            // Lower at index 0 and Toper at 21 leave the index where it is instead of wrapping.
            Script.Run(@"
gui:ControlLayerSetLower('SpinControl') eq(gui:ControlLayerGetIndex('SpinControl'), 0)
gui:ControlLayerSetTopest('SpinControl') gui:ControlLayerSetToper('SpinControl') eq(gui:ControlLayerGetIndex('SpinControl'), 21)");
        }
    }
}
