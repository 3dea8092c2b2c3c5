using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.ConfigurableTexts
{
    /// <summary>
    /// The base text plus optional extra spans. Styles on the base text apply to all the spans.
    /// </summary>
    public class RichText : RichTextSpan
    {
        /// <summary>
        ///     Additional text spans. Their styles should not collidle with the power of parent RichText object (the base text).
        ///     top level styles are applied to all textSpans, but additional for textSpan
        /// </summary>
        public IList<RichTextSpan> AdditionalTextSpans { get; set; }

        public RichText(string text, params TextStyleType[] additionalTextStyles)
            : base(
                text,
                additionalTextStyles
            )
        {
        }

        /// <summary>
        /// Joins the span texts with no separator. For example, "Pay " with spans "now" and "!"
        /// gives "Pay now!". Null spans give just Text.
        /// </summary>
        public override string ToString()
        {
            return Text + string.Join(string.Empty, AdditionalTextSpans?.Select(textSpan => textSpan.Text) ?? Enumerable.Empty<string>());
        }
    }

    public class RichTextSpan
    {
        public string Text { get; }
        public IMvxAsyncCommand LinkCommand { get; init; }
        public IconType TrailingIcon { get; init; }
        public TypographyType Typography { get; init; }
        public IList<TextStyleType> TextStyles { get; }

        /// <summary>
        /// The styles array is copied into a new list, so later changes to the array are not
        /// reflected. Passing null explicitly throws.
        /// </summary>
        public RichTextSpan(string text, params TextStyleType[] textStyles)
        {
            Text = text;
            TextStyles = textStyles.ToList();
        }
    }
}
