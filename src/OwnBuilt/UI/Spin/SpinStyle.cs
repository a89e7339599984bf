/*
 * Holds the two styles a spin control can take: circle or dots.
 */
namespace OwnBuilt.UI.Spin
{
    public enum SpinStyle
    {
        Circle,
        Dots
    }
}
