/*
 * Groups a select list's item template: the radio and checkbox icon sprites, and TemplateItem,
 * which holds the size, icon size, font and state colours of one item. Both parts are created with
 * the template and never replaced; only their properties change.
 */
using UnityEngine;

namespace SelectListControl
{
    /// <summary>
    /// The item template of a select list: its icons and its item's look.
    /// </summary>
    public class TemplateControl
    {
        public ItemIconAsset ItemIconAsset { get; } = new ItemIconAsset();

        public TemplateItem TemplateItem { get; } = new TemplateItem();

        /// <summary>
        /// Stores the name string as given; nothing here loads or checks a font.
        /// </summary>
        public void SetFont(string fontName)
        {
            TemplateItem.Font = fontName;
        }
    }

    public class ItemIconAsset
    {
        public NAssetsDatabase.AssetSprite AssetRadio { get; set; }

        public NAssetsDatabase.AssetSprite AssetCheckbox { get; set; }
    }

    public class TemplateItem
    {
        public Vector2 Size { get; set; }

        public Vector2 IconSize { get; set; }

        public string Font { get; set; }

        public FontStyle FontStyle { get; set; }

        public int FontSize { get; set; } = 14;

        public Color NormaColor { get; set; }

        public Color HighlightedColor { get; set; }

        public Color PressedColor { get; set; }

        public Color DisabledColor { get; set; }
    }
}
