/*
 * Renders a RichText as one Android SpannableString. The string comes from RichText.ToString, and
 * span offsets are found by adding up the lengths of the base Text and then each additional span's
 * Text in order. This only lines up if ToString joins those texts in that order without
 * separators. Bold, underline and link styles become Android spans. LinkMovementMethod is set only
 * when some command exists, so taps reach the clickable spans.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Controls
{
    /// <summary>
    /// Shows a RichText: the base text followed by its additional spans. The base text's styles
    /// apply to the whole text, each span's own styles to that span; a span with a LinkCommand
    /// (or the Link style) is a tappable link.
    /// </summary>
    public class MoRichTextView : TextView
    {
        private RichText _richText;

        public RichText RichText
        {
            get => _richText;
            set
            {
                _richText = value;
                UpdateText();
            }
        }

        public MoRichTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        private void UpdateText()
        {
            // Setting null clears the text but leaves any earlier MovementMethod in place.
            if (_richText == null)
            {
                Text = null;
                return;
            }

            var text = _richText.ToString();
            var spannable = new SpannableString(text);
            SetStyleSpans(spannable, _richText, 0, text.Length);

            // Example: if base Text is "Pay " and the spans are "now" and "!", the spans get
            // ranges 4–7 and 7–8 after the whole-string range 0–8.
            var start = _richText.Text?.Length ?? 0;
            foreach (var span in _richText.AdditionalTextSpans ?? new List<RichTextSpan>())
            {
                // A span with null Text counts as zero length, so SetStyleSpans skips it and the
                // next span starts at the same offset.
                var length = span.Text?.Length ?? 0;
                SetStyleSpans(spannable, span, start, start + length);
                start += length;
            }

            TextFormatted = spannable;
            // MovementMethod is only ever assigned here and never cleared, so it stays after
            // RichText changes to text without links.
            if (_richText.LinkCommand != null || _richText.AdditionalTextSpans?.Any(span => span.LinkCommand != null) == true)
            {
                MovementMethod = new LinkMovementMethod();
            }
        }

        private static void SetStyleSpans(SpannableString spannable, RichTextSpan span, int start, int end)
        {
            // Android rejects zero-length spans with exclusive-exclusive flags, so empty or
            // reversed ranges return early.
            if (start >= end)
            {
                return;
            }

            var styles = span.TextStyles ?? new List<TextStyleType>();
            if (styles.Contains(TextStyleType.Bold))
            {
                // ExclusiveExclusive keeps the style from spreading to text inserted at either
                // edge of the range.
                spannable.SetSpan(new StyleSpan(TypefaceStyle.Bold), start, end, SpanTypes.ExclusiveExclusive);
            }

            if (styles.Contains(TextStyleType.Underlined))
            {
                spannable.SetSpan(new UnderlineSpan(), start, end, SpanTypes.ExclusiveExclusive);
            }

            if (span.LinkCommand != null || styles.Contains(TextStyleType.Link))
            {
                // Copied into a local for the click lambda. A Link style with no command still
                // makes a clickable span, but its click does nothing.
                var command = span.LinkCommand;
                spannable.SetSpan(new FormattedLinkClickableSpan { Click = _ => command?.Execute() }, start, end,
                    SpanTypes.ExclusiveExclusive);
            }
        }
    }
}
