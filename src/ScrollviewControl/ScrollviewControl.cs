using Common._3dpControl;

namespace ScrollviewControl
{
    /// <summary>
    /// A scroll view with a fixed width and height.
    /// </summary>
    public class ScrollviewControl : ControlBase
    {
        public OwnBuilt.UI.HorizontalVisibleType CurHorVisibleType { get; set; }

        public int CurFixedWidth { get; set; }

        public int CurFixedHeigh { get; set; }
    }
}
