/*
 * Holds the list's choices: normal or input style, text or number input, and auto or fixed rows
 * and columns.
 */
namespace OwnBuilt.UI.List
{
    public class List
    {
        public enum Style
        {
            Normal,
            Input
        }

        public enum InputType
        {
            Text,
            Number
        }

        public enum RowType
        {
            Auto,
            Fixed
        }

        public enum ColumnType
        {
            Auto,
            Fixed
        }
    }
}
