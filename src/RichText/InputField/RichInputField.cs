namespace RichText.InputField
{
    public class RichInputField
    {
        /// <summary>
        /// What a rich-text input accepts, with the numbers of Unity's InputField.ContentType.
        /// </summary>
        public enum ContentType
        {
            Standard = 0,
            Autocorrected = 1,
            IntegerNumber = 2,
            DecimalNumber = 3,
            Alphanumeric = 4,
            Name = 5,
            EmailAddress = 6,
            Password = 7,
            Pin = 8,
            Custom = 9
        }
    }
}
