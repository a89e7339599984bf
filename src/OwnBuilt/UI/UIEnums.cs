/*
 * Holds the option enums that the controls share: audio player layout, image kind, frame-animation
 * rate and play mode, fill type, scrollbar direction and look, scroll visibility, orientation,
 * value display order, and slider and button styles.
 */
namespace OwnBuilt.UI
{
    public enum AudioPlayerStyleMode
    {
        Full,
        Simple
    }

    public enum ImageType
    {
        Sprite,
        Gif,
        FrameAnim,
        Filled
    }

    public enum FrameAnimFpsType
    {
        /// <summary>
        /// Each member names a frame rate, but its numeric value is its position, 0 to 3, not the
        /// rate itself.
        /// </summary>
        Fps12,
        Fps24,
        Fps30,
        Fps60
    }

    public enum FrameAnimPlayType
    {
        Once,
        Loop,
        PingPong
    }

    public enum FilledType
    {
        Horizontal,
        Vertical,
        Radial90,
        Radial180,
        Radial360
    }

    public enum ScrollbarDirection
    {
        LeftToRight,
        RightToLeft,
        BottomToTop,
        TopToBottom
    }

    public enum ScrollbarStyleType
    {
        Normal,
        Thin
    }

    public enum HorizontalVisibleType
    {
        Permanent,
        AutoHide,
        AutoHideAndExpandViewport
    }

    /// <summary>
    /// 横向或者是纵向
    /// </summary>
    public enum Direction
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// 最大值-最小值，最小值-最大值，只有最大值，只有最小值
    /// </summary>
    public enum ShowEnum
    {
        MaxToMin,
        MinToMax,
        OnlyMax,
        OnlyMin
    }

    public enum SliderStyle
    {
        Normal,
        /// <summary>
        /// 节点类样式: the slider has a NodeStyle.
        /// </summary>
        Node
    }

    public enum ButtonStyle
    {
        Normal,
        Primary,
        Text
    }
}
