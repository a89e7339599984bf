/*
 * Stores rich text and its formatting as plain properties; setting any of them triggers nothing
 * here.
 */
using Common._3dpControl;
using UnityEngine;

namespace RichTextControl
{
    /// <summary>
    /// 富文本: text with rich-text markup.
    /// </summary>
    public class RichTextControl : ControlBase
    {
        public string text { get; set; } = string.Empty;

        public string font { get; set; }

        /// <summary>
        /// Defaults to opaque black.
        /// </summary>
        public Color color { get; set; } = new Color(0f, 0f, 0f, 1f);

        /// <summary>
        /// The size defaults to 14 and the line spacing below defaults to 1.
        /// </summary>
        public int size { get; set; } = 14;

        public TextAnchor alignment { get; set; }

        public HorizontalWrapMode HorizontalOverflow { get; set; }

        public FontStyle fontStyle { get; set; }

        public float CharSpacing { get; set; }

        public float lineSpacing { get; set; } = 1f;
    }
}
