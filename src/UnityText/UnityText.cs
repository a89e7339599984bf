/*
 * Stores a text control's string, font name, colour, size, alignment, overflow modes, style and
 * line spacing. It starts as empty opaque black text at size 14 with line spacing 1, and nothing
 * here draws it.
 */
using Common._3dpControl;
using UnityEngine;

namespace UnityText
{
    /// <summary>
    /// 文本控件, with the settings of Unity's Text.
    /// </summary>
    public class UnityText : ControlBase
    {
        public string text { get; set; } = string.Empty;

        public string font { get; set; }

        public Color color { get; set; } = new Color(0f, 0f, 0f, 1f);

        public int fontSize { get; set; } = 14;

        public TextAnchor alignment { get; set; }

        public HorizontalWrapMode horizontalOverflow { get; set; }

        public VerticalWrapMode verticalOverflow { get; set; }

        public FontStyle fontStyle { get; set; }

        public int lineSpacing { get; set; } = 1;
    }
}
