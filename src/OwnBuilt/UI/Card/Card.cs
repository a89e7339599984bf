/*
 * Holds the card's style choices: plain, bordered or shadowed.
 */
namespace OwnBuilt.UI.Card
{
    public class Card
    {
        public enum Style
        {
            Normal,
            Border,
            Shadow
        }
    }
}
