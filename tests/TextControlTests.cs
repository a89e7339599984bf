/*
 * Checks the text, rich text, text box, input field, button, card and scrollview calls from Lua.
 * Each setter is read back through its getter or through the control's own properties, along with
 * the clamping, cutting and listener behaviour that each kind of control adds.
 */
using Xunit;

namespace AgentSystemExtension.Tests
{
    public class TextControlTests
    {
        [Fact]
        public void Text_calls_set_what_they_read_back_and_the_colour_is_clamped()
        {
            // Each getter returns the exact number its setter was given. TextSetColor gets three
            // values and no alpha: a red of 2 is clamped to 1, a blue of -1 is clamped to 0, and
            // alpha stays at 1.
            Script.Run(@"
local t = 'UnityText'
gui:TextSetText(t, 'hello') gui:TextSetFont(t, 'Arial') gui:TextSetSize(t, 20) gui:TextSetAlignment(t, 4)
gui:TextSetHorizontalWrapMode(t, 1) gui:TextSetVerticalOverflow(t, 1) gui:TextSetFontStyle(t, 3) gui:TextSetLineSpacing(t, 2)
eq(gui:TextGetText(t), 'hello') eq(gui:TextGetFont(t), 'Arial') eq(gui:TextGetSize(t), 20) eq(gui:TextGetAlignment(t), 4)
eq(gui:TextGetHorizontalWrapMode(t), 1) eq(gui:TextGetVerticalOverflow(t), 1) eq(gui:TextGetFontStyle(t), 3) eq(gui:TextGetLineSpacing(t), 2)
gui:TextSetColor(t, 2, 0.5, -1)
local c = gui:FindControl(t).color
eq(c.r, 1) eq(c.g, 0.5) eq(c.b, 0) eq(c.a, 1)");
        }

        [Fact]
        public void Rich_text_calls_set_what_they_read_back()
        {
            // Every setting reads back unchanged, including fractional spacing. A blue of 1.5 is
            // clamped to 1, while the alpha of 0.5 is kept.
            Script.Run(@"
local r = 'RichTextControl'
gui:RichTextSetText(r, '<b>hi</b>') gui:RichTextSetFont(r, 'Sans') gui:RichTextSetSize(r, 22) gui:RichTextSetAlignment(r, 8) gui:RichTextSetHorizontalWrapMode(r, 1)
gui:RichTextSetFontStyle(r, 1) gui:RichTextSetCharSpacing(r, 1.5) gui:RichTextSetLineSpacing(r, 1.25) gui:RichTextSetColor(r, 0, 0, 1.5, 0.5)
eq(gui:RichTextGetText(r), '<b>hi</b>') eq(gui:RichTextGetFont(r), 'Sans') eq(gui:RichTextGetSize(r), 22) eq(gui:RichTextGetAlignment(r), 8) eq(gui:RichTextGetHorizontalWrapMode(r), 1)
eq(gui:RichTextGetFontStyle(r), 1) eq(gui:RichTextGetCharSpacing(r), 1.5) eq(gui:RichTextGetLineSpacing(r), 1.25) eq(gui:FindControl(r).color.b, 1) eq(gui:FindControl(r).color.a, 0.5)");
        }

        [Fact]
        public void Text_box_calls_set_what_they_read_back_and_the_text_is_cut_to_the_limit()
        {
            // A limit cuts text that is already set as well as new text: limit 4 after 'abcdef'
            // leaves 'abcd', and limit 3 before it leaves 'abc'. A limit of 0 lets all six
            // characters through.
            Script.Run(@"
local b = 'TextBoxControl'
gui:TextBoxSetText(b, 'abcdef') gui:TextBoxSetCharacterLimit(b, 4) eq(gui:TextBoxGetText(b), 'abcd')
gui:TextBoxSetCharacterLimit(b, 3) gui:TextBoxSetText(b, 'abcdef') eq(gui:TextBoxGetText(b), 'abc') eq(gui:TextBoxGetCharacterLimit(b), 3)
gui:TextBoxSetCharacterLimit(b, 0) gui:TextBoxSetText(b, 'abcdef') eq(gui:TextBoxGetText(b), 'abcdef')
gui:TextBoxSetContentType(b, 7) gui:TextBoxSetAsterisk(b, '#') gui:TextBoxSetCaretBlinkRate(b, 0.5) gui:TextBoxSetCaretWidth(b, 2) gui:TextBoxSetReadOnly(b, true)
eq(gui:TextBoxGetContentType(b), 7) eq(gui:TextBoxGetAsterisk(b), '#') eq(gui:TextBoxGetCaretBlinkRate(b), 0.5) eq(gui:TextBoxGetCaretWidth(b), 2) eq(gui:TextBoxGetReadOnly(b), true)");
        }

        [Fact]
        public void Input_field_calls_set_it_and_its_listeners_hear_new_text_and_a_submit()
        {
            // Setting the same text twice records one change, so the value listener hears only a
            // real change. The submit is simulated by invoking OnSubmitEndEvent directly. The
            // content, input and line types read back as name, colon and number.
            Script.Run(@"
local f, changes, submitted = 'InputFieldControl', {}, nil
local field = gui:FindControl(f)
gui:AddInputFieldValueChangeListener(f, function(s) changes[#changes + 1] = s end)
gui:AddInputFieldOnSubmitListener(f, function(s) submitted = s end)
gui:SetInputFieldText(f, 'typed') gui:SetInputFieldText(f, 'typed')
eq(gui:GetInputFieldText(f), 'typed') eq(table.concat(changes, ','), 'typed')
field.OnSubmitEndEvent:Invoke('typed') eq(submitted, 'typed')
gui:SetInputFieldContentType(f, 2) gui:SetInputFieldInputType(f, 2) gui:SetInputFieldLineType(f, 1) gui:SetInputFieldSelectionColor(f, 0, 0, 1, 0.5) gui:SetInpugFieldReadOnly(f, true)
eq(tostring(field.ContentType), 'IntegerNumber: 2') eq(tostring(field.InputType), 'Password: 2') eq(tostring(field.LineType), 'MultiLineSubmit: 1')
eq(field.SelectionColor.a, 0.5) eq(gui:IsInpugFieldReadOnly(f), true)");
        }

        [Fact]
        public void Button_calls_set_it_and_a_click_calls_the_listener()
        {
            // The click is simulated by invoking OnClick directly, and the listener counts one
            // call. The text and colour calls act on the button's TextControl.
            Script.Run(@"
local bt, clicks = 'ButtonControl', 0
local button = gui:FindControl(bt)
gui:AddButtonOnClickListener(bt, function() clicks = clicks + 1 end)
button.OnClick:Invoke() eq(clicks, 1)
gui:SetButtonText(bt, 'OK') gui:SetButtonTextColor(bt, 1, 0, 0, 1) gui:SetButtonStyle(bt, 1)
eq(button.TextControl.text, 'OK') eq(button.TextControl.color.r, 1) eq(tostring(button.ButtonStyle), 'Primary: 1')");
        }

        [Fact]
        public void A_button_call_on_another_kind_of_control_logs_and_changes_nothing()
        {
            // A button call on a text control does not throw. It logs the guid it could not
            // resolve as a button and leaves the text as 'kept'.
            var errors = Script.Errors("gui:TextSetText('UnityText', 'kept') gui:SetButtonText('UnityText', 'no') eq(gui:TextGetText('UnityText'), 'kept')");
            Assert.Contains("没有找到3dp ui --- guid : UnityText", errors);
        }

        [Fact]
        public void Card_calls_set_what_they_read_back()
        {
            // CardSetStyle accepts either a guid or the control returned by FindControl.
            Script.Run(@"
local cd = 'CardControl'
gui:CardSetStyle(cd, 1) eq(gui:CardGetStyle(cd), 1)
gui:CardSetStyle(gui:FindControl(cd), 2) eq(gui:CardGetStyle(cd), 2)
gui:CardSelect(cd, true) gui:CardSetLeftBorder(cd, 1) gui:CardSetRightBorder(cd, 2) gui:CardSetTopBorder(cd, 3) gui:CardSetBotBorder(cd, 4)
eq(gui:CardIsSelected(cd), true) eq(gui:CardGetLeftBorder(cd), 1) eq(gui:CardGetRightBorder(cd), 2) eq(gui:CardGetTopBorder(cd), 3) eq(gui:CardGetBotBorder(cd), 4)");
        }

        [Fact]
        public void Scrollview_calls_set_its_scrollbar_and_size()
        {
            // The visible-type call is read back from CurHorVisibleType as
            // 'AutoHideAndExpandViewport: 2'. The fixed width and height read back as set.
            Script.Run(@"
local sv = 'ScrollviewControl'
gui:SetCurScrollbarVisibleType(sv, 2) gui:SetScrollviewFixedWidth(sv, 300) gui:SetScrollviewFixedHeigh(sv, 200)
local view = gui:FindControl(sv)
eq(tostring(view.CurHorVisibleType), 'AutoHideAndExpandViewport: 2') eq(view.CurFixedWidth, 300) eq(view.CurFixedHeigh, 200)");
        }
    }
}
