/*
 * Text styles; Link sits first, so default(TextStyleType) is Link rather than None.
 */
namespace RalbeFen.Core.Enums
{
    public enum TextStyleType
    {
        Link,
        None,
        Bold,
        Underlined,
        AccentCyrovik,
        AccentMain,
        AccentGrey,
        PrepaidRemainingBucketFullValueTextStyle,
        RedColor,
        BlackColor,
        Strikethrough,
        HighlightedPrice
    }
}
