namespace OwnBuilt.UI.NumberInput
{
    public enum Style
    {
        Loose,
        Compact
    }

    public enum ValueType
    {
        /// <summary>
        /// The value is a whole number.
        /// </summary>
        Integer,
        Float
    }
}
