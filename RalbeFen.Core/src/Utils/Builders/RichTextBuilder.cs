/*
 * Builds a RichText from chained span calls. The first span added becomes the main span, and its
 * text, styles, link, icon and typography become the RichText's own. Every later span is appended
 * in order to the additional span list. Each With method returns the same builder, so calls chain,
 * and AddTextSpan is the one place that decides main versus additional.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Commands;

namespace RalbeFen.Core.Utils.Builders
{
    public class RichTextBuilder
    {
        private RichTextSpan _mainTextSpan;
        private readonly List<RichTextSpan> _additionalTextSpans = new();

        /// <summary>
        /// A false condition leaves the builder unchanged, so the span is skipped without breaking
        /// the chain.
        /// </summary>
        public RichTextBuilder WithSpanIf(bool condition, string text, params TextStyleType[] textStyles)
        {
            if (!condition)
            {
                return this;
            }

            return WithSpan(text, textStyles);
        }

        public RichTextBuilder WithSpan(string text, params TextStyleType[] textStyles)
        {
            var nextTextSpan = new RichTextSpan(text, textStyles);
            AddTextSpan(nextTextSpan);

            return this;
        }
        
        public RichTextBuilder WithSpanAndTrailingIcon(string text, IconType trailingIcon, params TextStyleType[] textStyles)
        {
            var nextTextSpan = new RichTextSpan(text, textStyles)
            {
                TrailingIcon = trailingIcon,
            };
            AddTextSpan(nextTextSpan);

            return this;
        }
        
        public RichTextBuilder WithSpanAndDifferentTypography(string text, TypographyType typographyType, params TextStyleType[] textStyles)
        {
            var nextTextSpan = new RichTextSpan(text, textStyles)
            {
                Typography = typographyType,
            };
            AddTextSpan(nextTextSpan);

            return this;
        }

        public RichTextBuilder WithLinkSpan(string text,
            IMvxAsyncCommand linkCommand,
            params TextStyleType[] textStyles)
        {
            // The set adds Link to the given styles and drops duplicates, so Link appears once
            // even when the caller passes it too.
            var hashSet = new HashSet<TextStyleType>(textStyles)
            {
                TextStyleType.Link
            };
            var nextTextSpan = new RichTextSpan(text, hashSet.ToArray())
            {
                LinkCommand = linkCommand
            };
            AddTextSpan(nextTextSpan);

            return this;
        }
        
        public RichTextBuilder WithAnotherRichText(RichText richText)
        {
            // The RichText is added as one span, and its additional spans follow in order, which
            // flattens it into this builder. Added to an empty builder, it becomes the main span.
            AddTextSpan(richText);
            if (richText.AdditionalTextSpans == null)
            {
                return this;
            }
            
            richText.AdditionalTextSpans.ToList().ForEach(AddTextSpan);
            return this;
        }
        
        public RichTextBuilder WithRichTextSpans(IEnumerable<RichTextSpan> richTextSpans)
        {
            richTextSpans.ToList().ForEach(AddTextSpan);
            return this;
        }

        public RichText Build()
        {
            // With no spans added, the result has empty text, no styles, no link command,
            // IconType.None and TypographyType.Default.
            return new RichText(_mainTextSpan?.Text ?? string.Empty,
                _mainTextSpan?.TextStyles?.ToArray() ?? new TextStyleType[]{})
            {
                LinkCommand = _mainTextSpan?.LinkCommand,
                TrailingIcon = _mainTextSpan?.TrailingIcon ?? IconType.None,
                Typography = _mainTextSpan?.Typography ?? TypographyType.Default,
                AdditionalTextSpans = _additionalTextSpans
            };
        }

        private void AddTextSpan(RichTextSpan textSpan)
        {
            if (_mainTextSpan == null)
            {
                _mainTextSpan = textSpan;
            }
            else
            {
                _additionalTextSpans.Add(textSpan);
            }
        }
    }
}
