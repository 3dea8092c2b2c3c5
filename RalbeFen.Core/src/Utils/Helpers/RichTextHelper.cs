/*
 * Rebuilds rich text so that the first ordinal occurrence of a substring becomes a bold span
 * between the plain text before and after it.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Utils.Builders;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class RichTextHelper
    {
        public static RichText CreateRichTextWithBoldedText(RichText richText, string boldedText)
        {
            if (string.IsNullOrEmpty(boldedText))
                return richText;

            var matchedStringIdx = richText.Text.IndexOf(boldedText, StringComparison.Ordinal);
            var matchedStringLength = boldedText.Length;

            // When the target is empty or not found, the same RichText instance is returned
            // unchanged.
            if (matchedStringIdx < 0)
                return richText;

            var beginningStr = richText.Text.Substring(0, matchedStringIdx);
            var endingStr = richText.Text.Substring(matchedStringIdx + matchedStringLength);

            // Example: "Pay 10 now" with "10" gives "Pay ", a bold "10" and " now". The leading
            // span is passed even when it is empty, but an empty ending span is skipped.
            return new RichTextBuilder()
                .WithSpan(beginningStr)
                .WithSpanIf(!string.IsNullOrEmpty(boldedText), boldedText, TextStyleType.Bold)
                .WithSpanIf(!string.IsNullOrEmpty(endingStr), endingStr)
                .Build();
        }
    }
}
