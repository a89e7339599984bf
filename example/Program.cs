using System;
using NLua.Exceptions;
using Scene;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// The start. Unity hosts these scripts; this program does Unity's part and no more: it builds a small
    /// scene in code, puts an agent with AgentComponent_GUI and ActionCommon on it and runs a Lua script.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <script.lua>");
                return 2;
            }
            Start();
            try
            {
                AgentSystem.AgentSystem.singleton._lua.DoFile(args[0]);
            }
            catch (LuaScriptException e)
            {
                Console.Error.WriteLine(e.InnerException != null ? e.Message + ": " + e.InnerException.Message : e.Message);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Builds the demo scene: Canvas holds the TemplateUI3D node Template (the agent's node), whose child
        /// Panel opens the namespace Template; under Panel one node per control kind, its guid the control's
        /// class name, a radio group with Radio1 and Radio2, and a menu.
        /// </summary>
        public static AgentSystem.AgentSystem Start()
        {
            var canvas = AddNode("Canvas", SceneNodeType.Node, null);
            var template = AddNode("Template", SceneNodeType.TemplateUI3D, canvas);
            var panel = AddNode("Panel", SceneNodeType.Node, template);
            AddControl<SpinControl.SpinControl>(panel);
            AddControl<VideoPlayerControl.VideoPlayerControl>(panel);
            AddControl<SelectListControl.SelectListControl>(panel);
            AddControl<AudioPlayerControl.AudioPlayerControl>(panel);
            AddControl<NumberInputControl.NumberInputControl>(panel);
            AddControl<CustomToggleControl.CustomToggleControl>(panel);
            AddControl<DropDownControl.DropDownControl>(panel);
            AddControl<ImageControl.ImageControl>(panel);
            AddControl<InputFieldControl.InputFieldControl>(panel);
            AddControl<ListControl.ListControl>(panel);
            AddControl<MenuControl.MenuControl>(panel);
            AddControl<ScrollBarControl.ScrollBarControl>(panel);
            AddControl<ScrollviewControl.ScrollviewControl>(panel);
            AddControl<SliderControl.SliderControl>(panel);
            AddControl<SwitchControl.SwitchControl>(panel);
            AddControl<CardControl.CardControl>(panel);
            AddControl<UnityText.UnityText>(panel);
            AddControl<TextBoxControl.TextBoxControl>(panel);
            AddControl<ButtonControl.ButtonControl>(panel);
            AddControl<RichTextControl.RichTextControl>(panel);
            AddControl<ProgressbarControl.ProgressbarControl>(panel);
            var group = AddControl<RadioGroupControl.RadioGroupControl>(panel);
            AddControl<CustomToggleControl.CustomToggleControl>(group, "Radio1");
            AddControl<CustomToggleControl.CustomToggleControl>(group, "Radio2");

            var system = new AgentSystem.AgentSystem();
            var agent = new AgentSystem.Agent(template);
            agent.AddComponent<AgentSystemExtension.AgentComponent_GUI>();
            agent.AddComponent<UIAction.ActionCommon>();
            return system;
        }

        public static GameObject AddNode(string guid, SceneNodeType type, GameObject parent)
        {
            var go = new GameObject(guid);
            SceneManager.Instance.AddSceneNode(go, guid, type, parent);
            return go;
        }

        public static GameObject AddControl<T>(GameObject parent, string guid = null) where T : Component
        {
            var go = AddNode(guid ?? typeof(T).Name, SceneNodeType.Node, parent);
            go.AddComponent<T>();
            return go;
        }
    }
}
