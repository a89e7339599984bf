-- A short demo: a few calls on the demo scene's controls, and what they read back.
local gui = AgentComponent_GUI

gui:TextSetText("UnityText", "你好, Lua")
print("text:", gui:TextGetText("UnityText"))

gui:SliderSetMaxValue("SliderControl", 10)
gui:SliderSetWholeNumbers("SliderControl", true)
gui:SliderOnValueChanged("SliderControl", function(value) print("slider changed to", value) end)
gui:SliderSetValue("SliderControl", 2.6)
print("slider value:", gui:SliderGetValue("SliderControl"))

gui:SetCheckboxOnValueChangeListener("CustomToggleControl", function(isOn) print("checkbox is on:", isOn) end)
gui:SetCheckboxOn("CustomToggleControl", true)

gui:SetRadioGroupOnValueChangeListener("RadioGroupControl", function(radio) print("radio chosen:", radio) end)
gui:SetRadioOn("Radio1", true)
gui:SetRadioOn("Radio2", true)
print("active radio:", gui:GetActiveRadioInRadioGroup("RadioGroupControl"), "Radio1 on:", gui:IsRadioOn("Radio1"))

gui:AddButtonOnClickListener("ButtonControl", function() print("button clicked") end)
gui:FindControl("ButtonControl").OnClick:Invoke()

ActionCommon:SetUIAlpha("ImageControl", 0.5)
print("image alpha:", gui:FindControl("ImageControl").Alpha)

gui:AudioPlayerSetAudio("AudioPlayerControl", "demo")
gui:AudioPlayerPlay("AudioPlayerControl")
print("audio length:", gui:AudioPlayerGetLength("AudioPlayerControl"), "playing:", gui:AudioPlayerGetIsPlaying("AudioPlayerControl"))

gui:ControlLayerSetTopest("UnityText")
print("text layer:", gui:ControlLayerGetIndex("UnityText"))
