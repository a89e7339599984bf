/*
 * Holds the two selection styles of a select list: radio or checkbox.
 */
namespace OwnBuilt.UI.SelectList
{
    public enum SelectListStyle
    {
        Radio,
        Checkbox
    }
}
