/*
 * Keeps a text box's text and input settings, and keeps Text no longer than CharacterLimit
 * whenever that limit is positive.
 */
using Common._3dpControl;

namespace TextBoxControl
{
    /// <summary>
    /// 文本框: its Text is cut to CharacterLimit while that is above 0.
    /// </summary>
    public class TextBoxControl : ControlBase
    {
        private string text = string.Empty;
        private int characterLimit;

        public string Text
        {
            get => text;
            // A limit of 0 or below means no limit; with limit 3, "hello" is stored as "hel".
            set => text = characterLimit > 0 && value.Length > characterLimit ? value.Substring(0, characterLimit) : value;
        }

        public int CharacterLimit
        {
            get => characterLimit;
            set
            {
                characterLimit = value;
                // Passing the current text back through the setter trims it at once when the limit
                // drops, but raising the limit never restores characters already cut.
                Text = text;
            }
        }

        public RichText.InputField.RichInputField.ContentType ContentType { get; set; }

        public string Asterisk { get; set; } = "*";

        public float CaretBlinkRate { get; set; } = 0.85f;

        public int CaretWidth { get; set; } = 1;

        public bool ReadOnly { get; set; }
    }
}
