/*
 * Checks how controls are found by guid: through ActionCommon.SetUIAlpha from Lua and from an
 * agent on a plain node, through Hide and Show, and through FindControl's errors. It also checks
 * the log lines written by the test tools.
 */
using System;
using Scene;
using Xunit;

namespace AgentSystemExtension.Tests
{
    public class SceneTests
    {
        [Fact]
        public void SetUIAlpha_finds_a_control_in_the_template_namespace()
        {
            // An unknown guid does not raise; it writes the message asserted below to the error
            // log, which Script.Errors captures.
            var errors = Script.Errors(@"
ActionCommon:SetUIAlpha('UnityText', 0.25)
eq(gui:FindControl('UnityText').Alpha, 0.25)
ActionCommon:SetUIAlpha('nosuch', 0.5)");
            Assert.Contains("没有找到3dp ui --- guid : nosuch", errors);
        }

        [Fact]
        public void SetUIAlpha_of_an_agent_on_a_plain_node_looks_in_its_own_namespace()
        {
            Example.Program.Start();
            var canvas = SceneManager.Instance.FindGameObject("Canvas");
            Example.Program.AddControl<UnityText.UnityText>(canvas, "OwnText");
            // Canvas is a plain node, so this agent looks up guids among the canvas's own
            // controls. OwnText is found and set to 0.5, while the demo's UnityText is not found
            // and keeps its alpha of 1.
            var actions = new AgentSystem.Agent(canvas).AddComponent<UIAction.ActionCommon>();

            actions.SetUIAlpha("OwnText", 0.5f);
            actions.SetUIAlpha("UnityText", 0.5f);

            Assert.Equal(0.5f, SceneManager.Instance.FindGameObject("OwnText").GetComponent<UnityText.UnityText>().Alpha);
            Assert.Equal(1f, SceneManager.Instance.FindGameObject("UnityText").GetComponent<UnityText.UnityText>().Alpha);
        }

        [Fact]
        public void Hide_and_Show_turn_the_node_off_and_on()
        {
            // Hide and Show accept either a guid or the control itself.
            Script.Run(@"
local node = gui:FindControl('UnityText').gameObject
gui:Hide('UnityText') eq(node.activeSelf, false)
gui:Show('UnityText') eq(node.activeSelf, true)
gui:Hide(gui:FindControl('UnityText')) eq(node.activeSelf, false)
gui:Show(gui:FindControl('UnityText')) eq(node.activeSelf, true)");
        }

        [Fact]
        public void FindControl_raises_on_an_empty_and_an_unknown_guid()
        {
            Assert.IsType<ArgumentNullException>(Script.Fails("gui:FindControl('')"));
            Assert.IsType<NullReferenceException>(Script.Fails("gui:FindControl('nosuch')"));
        }

        [Fact]
        public void The_test_tools_log_the_game_object_name()
        {
            // Each log line is numbered in call order, and a created game object is named
            // TestGameObject.
            var errors = Script.Errors("gui:TestGameObject(gui:CreateGameObject()) gui:TestGameObject('named')");
            Assert.Contains("1. game object name:TestGameObject", errors);
            Assert.Contains("2. game object name:named", errors);
        }
    }
}
