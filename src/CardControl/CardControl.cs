/*
 * Stores a card's style, its selection flag and four border sizes as plain properties; setting any
 * of them triggers nothing here.
 */
using Common._3dpControl;

namespace CardControl
{
    /// <summary>
    /// 卡片控件: a selectable card with borders.
    /// </summary>
    public class CardControl : ControlBase
    {
        public OwnBuilt.UI.Card.Card.Style Style { get; set; }

        public bool IsSelected { get; set; }

        public float LeftBorder { get; set; }

        public float RightBorder { get; set; }

        public float TopBorder { get; set; }

        public float BotBorder { get; set; }
    }
}
