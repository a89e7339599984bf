namespace RichText.InputField
{
    /// <summary>
    /// An input field of rich text; it takes Unity's InputField.ContentType.
    /// </summary>
    public class RichInputField : UnityEngine.UI.InputField
    {
    }
}
