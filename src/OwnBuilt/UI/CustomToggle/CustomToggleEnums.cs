/*
 * Holds a toggle's look and the side its icon sits on.
 */
namespace OwnBuilt.UI.CustomToggle
{
    public enum Style
    {
        Normal,
        Button
    }

    public enum LayoutStyle
    {
        IconLeft,
        IconRight
    }
}
