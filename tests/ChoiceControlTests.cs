/*
 * Each test runs one Lua script through Script.Run. The script drives a control by its name string
 * with gui calls and compares results with eq. Scripts also reach the C# control objects through
 * gui:FindControl, either to read their properties directly or to call methods such as
 * dropdown:Select.
 */
using Xunit;

namespace AgentSystemExtension.Tests
{
    public class ChoiceControlTests
    {
        [Fact]
        public void Checkbox_calls_turn_it_on_and_call_the_listener()
        {
            // The listener receives true when the checkbox is set on. Style and layout numbers set
            // to 1 read back as 1, and the first string passed to SetCheckboxImageContent becomes
            // the image source's Guid.
            Script.Run(@"
local c, heard = 'CustomToggleControl', nil
gui:SetCheckboxOnValueChangeListener(c, function(on) heard = on end)
gui:SetCheckboxOn(c, true) eq(gui:IsCheckboxOn(c), true) eq(heard, true)
gui:SetCheckboxStyle(c, 1) gui:SetCheckboxLayoutStyle(c, 1) gui:SetCheckboxImageContent(c, 'img', 'name', 1, 2, 0)
eq(gui:GetCheckboxStyle(c), 1) eq(gui:GetCheckboxLayoutStyle(c), 1) eq(gui:FindControl(c).Image.ImageSource.Guid, 'img')");
        }

        [Fact]
        public void Radio_calls_turn_it_on_and_call_the_listener()
        {
            // Setting Radio2 on switches Radio1 off, so Radio1's listener hears true and then
            // false, joined as 'true,false'.
            Script.Run(@"
local heard = {}
gui:SetRadioOnValueChangeListener('Radio1', function(on) heard[#heard + 1] = tostring(on) end)
gui:SetRadioOn('Radio1', true) eq(gui:IsRadioOn('Radio1'), true)
gui:SetRadioOn('Radio2', true) eq(gui:IsRadioOn('Radio1'), false)
eq(table.concat(heard, ','), 'true,false')
gui:SetRadioStyle('Radio1', 1) gui:SetRadioLayoutStyle('Radio1', 1) gui:SetRadioImageContent('Radio1', 'img', 'name', 0, 0, 0)
eq(gui:GetRadioStyle('Radio1'), 1) eq(gui:GetRadioLayoutStyle('Radio1'), 1) eq(gui:FindControl('Radio1').Image.ImageSource.Guid, 'img')");
        }

        [Fact]
        public void A_radio_group_keeps_one_radio_on_and_tells_its_guid()
        {
            // The group starts with no active radio, which reads as an empty string. While
            // switch-off is not allowed, setting the active radio off leaves it on. After
            // SetAllowSiwtchOff(g, true) the radio does go off, the group reports '', and the
            // listener's third call receives ''.
            Script.Run(@"
local g, heard = 'RadioGroupControl', {}
gui:SetRadioGroupOnValueChangeListener(g, function(guid) heard[#heard + 1] = guid end)
eq(gui:GetActiveRadioInRadioGroup(g), '')
gui:SetRadioOn('Radio1', true) gui:SetRadioOn('Radio2', true)
eq(gui:IsRadioOn('Radio1'), false) eq(gui:GetActiveRadioInRadioGroup(g), 'Radio2') eq(table.concat(heard, ','), 'Radio1,Radio2')
eq(gui:IsAllowSiwtchOff(g), false)
gui:SetRadioOn('Radio2', false) eq(gui:IsRadioOn('Radio2'), true)
gui:SetAllowSiwtchOff(g, true) eq(gui:IsAllowSiwtchOff(g), true)
gui:SetRadioOn('Radio2', false) eq(gui:IsRadioOn('Radio2'), false) eq(gui:GetActiveRadioInRadioGroup(g), '') eq(heard[3], '')");
        }

        [Fact]
        public void Switch_calls_turn_it_and_call_the_listener()
        {
            // The listener sees each new state in turn, first true and then false.
            Script.Run(@"
local heard = nil
gui:AddSwitchValueChangeListener('SwitchControl', function(on) heard = on end)
gui:SwitchTurn('SwitchControl', true) eq(gui:IsSwitchOn('SwitchControl'), true) eq(heard, true)
gui:SwitchTurn('SwitchControl', false) eq(gui:IsSwitchOn('SwitchControl'), false) eq(heard, false)");
        }

        [Fact]
        public void Dropdown_takes_options_and_a_pick_sets_the_index()
        {
            // The option lists are C# lists indexed from zero, so [1] is 'two', the second normal
            // option. The index starts at 0, and dropdown:Select(1) both sets it to 1 and calls
            // the listener with 1.
            Script.Run(@"
local d, heard = 'DropDownControl', nil
gui:AddDropdownOnValueChangedListener(d, function(i) heard = i end)
gui:AddDropdownNormalOption(d, 'one') gui:AddDropdownNormalOption(d, 'two') gui:AddDropdownInputOption(d, 'typed') gui:SetDropdownSpriteOptions(d, 'sprites', 1, 1)
local dropdown = gui:FindControl(d)
eq(dropdown.DropDownStringList[1], 'two') eq(dropdown.DropDownInputStringList[0], 'typed') eq(dropdown.DropDownListSprites.Guid, 'sprites')
eq(gui:GetDropdownIndexValue(d), 0)
dropdown:Select(1)
eq(gui:GetDropdownIndexValue(d), 1) eq(heard, 1)");
        }

        [Fact]
        public void Select_list_calls_set_its_items_and_template()
        {
            // SelectListSetNormalColor(s, 2, 0, 0) reads back a red value of 1, so a red of 2 ends
            // up as 1. FontStyle 2 prints as 'Italic: 2'. Each colour is checked only on the
            // channel it sets, and the disabled colour is the only one given four values.
            Script.Run(@"
local s = 'SelectListControl'
gui:SelectListSetInteractable(s, false) gui:SelectListSetStyle(s, 1) gui:SelectListSetSpacing(s, 2.5) gui:SelectListSetCount(s, 3) gui:SelectListSetItemLabels(s, 2, 'third')
eq(gui:SelectListGetInteractable(s), false) eq(gui:SelectListGetStyle(s), 1) eq(gui:SelectListGetSpacing(s), 2.5) eq(gui:SelectListGetCount(s), 3) eq(gui:SelectListGetItemLabel(s, 2), 'third')
gui:SelectListSetAssetRadio(s, 'radio', 'r', 0, 0, 0) gui:SelectListSetAssetCheckbox(s, 'check', 'c', 0, 0, 0)
gui:SelectListSetTemplateSize(s, 100, 20) gui:SelectListSetTemplateIconSize(s, 16, 12) gui:SelectListSetFont(s, 'Arial') gui:SelectListSetFontStyle(s, 2) gui:SelectListSetFontSize(s, 18)
gui:SelectListSetNormalColor(s, 2, 0, 0) gui:SelectListSetHighlightedColor(s, 0, 1, 0) gui:SelectListSetPressedColor(s, 0, 0, 1) gui:SelectListSetDisabledColor(s, 0.5, 0.5, 0.5, 0.5)
local t = gui:FindControl(s).TemplateControl local item = t.TemplateItem
eq(t.ItemIconAsset.AssetRadio.Guid, 'radio') eq(t.ItemIconAsset.AssetCheckbox.Guid, 'check') eq(item.Size.x, 100) eq(item.IconSize.y, 12) eq(item.Font, 'Arial')
eq(tostring(item.FontStyle), 'Italic: 2') eq(item.FontSize, 18) eq(item.NormaColor.r, 1) eq(item.HighlightedColor.g, 1) eq(item.PressedColor.b, 1) eq(item.DisabledColor.a, 0.5)");
        }

        [Fact]
        public void Select_list_labels_are_read_and_set_only_within_the_count()
        {
            // With the count at 3, writes to index 3 and -1 are ignored, and reads at those
            // indexes give ''. Shrinking the count to 1 keeps 'first', and growing it back to 2
            // adds an empty label after it.
            Script.Run(@"
local s = 'SelectListControl'
gui:SelectListSetCount(s, 3)
gui:SelectListSetItemLabels(s, 3, 'fourth') gui:SelectListSetItemLabels(s, -1, 'none')
eq(gui:SelectListGetCount(s), 3) eq(gui:SelectListGetItemLabel(s, 3), '') eq(gui:SelectListGetItemLabel(s, -1), '') eq(gui:SelectListGetItemLabel(s, 0), '')
gui:SelectListSetItemLabels(s, 0, 'first') gui:SelectListSetCount(s, 1) gui:SelectListSetCount(s, 2)
eq(gui:SelectListGetItemLabel(s, 0), 'first') eq(gui:SelectListGetItemLabel(s, 1), '')");
        }

        [Fact]
        public void List_calls_set_its_layout()
        {
            // Each setter takes an enum number, and tostring shows an enum as 'Name: number', so
            // the value 1 reads back as Input, Number and Fixed.
            Script.Run(@"
local l = 'ListControl'
gui:ChangeListStyle(l, 1) gui:ChangeListInputStyle(l, 1) gui:ChangeListRow(l, 1) gui:ChangeListColumn(l, 1) gui:InputStyleRowNum(l, 3) gui:InputStyleColumnNum(l, 4)
local list = gui:FindControl(l)
eq(tostring(list.Style), 'Input: 1') eq(tostring(list.InputType), 'Number: 1') eq(tostring(list.Row), 'Fixed: 1') eq(tostring(list.Column), 'Fixed: 1') eq(list.RowNum, 3) eq(list.ColumnNum, 4)");
        }

        [Fact]
        public void Menu_items_are_added_removed_and_rebuilt_from_the_children()
        {
            // RemoveChildMenu on an empty menu leaves the count at 0. Each AddChildMenu adds both
            // a list entry and a transform child. After the list is cleared directly, InitMenu
            // rebuilds it from the one child transform that remains.
            Script.Run(@"
local m = 'MenuControl' local menu = gui:FindControl(m)
gui:RemoveChildMenu(m) eq(menu:GetMenuChildList().Count, 0)
gui:AddChildMenu(m) gui:AddChildMenu(m) eq(menu:GetMenuChildList().Count, 2) eq(menu.transform.childCount, 2)
gui:RemoveChildMenu(m) eq(menu:GetMenuChildList().Count, 1) eq(menu.transform.childCount, 1)
menu:GetMenuChildList():Clear()
gui:InitMenu(m) gui:GetMenuChildList(m) eq(menu:GetMenuChildList().Count, 1)");
        }
    }
}
