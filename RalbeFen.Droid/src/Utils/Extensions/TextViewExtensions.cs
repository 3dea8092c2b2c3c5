/*
 * Fills TextViews in two ways: one sets text and hides the view when it is empty, and the other
 * turns chosen substrings into tappable, styled links that run commands.
 * SetElementsAsClickableLinks builds one SpannableString, lets SetClickableSpan add spans for each
 * dictionary entry, then assigns the text and installs a LinkMovementMethod.
 */
using System.Collections.Generic;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Widget;
using MvvmCross.Commands;

namespace RalbeFen.Droid.Utils.Extensions
{
    internal static class TextViewExtensions
    {
        public static void SetTextWithNoEmptyVisibility(this TextView textView, string value)
        {
            textView.Text = value;
            // Null text is treated like empty text, and Gone makes the empty label give up its
            // layout space.
            textView.Visibility = string.IsNullOrEmpty(value) ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
        }

        public static void SetElementsAsClickableLinks(this TextView textView,
            string normalText, Dictionary<string, IMvxCommand> accentTexts, Color accentTextColor, bool isBoldLink,
            bool isUnderlined, int? customSpanSize = null)
        {
            var spannableString = new SpannableString(normalText);
            // Each key is the text to make clickable, and its value is the command run when that
            // text is tapped.
            foreach (var (clickableWording, command) in accentTexts)
            {
                SetClickableSpan(normalText, accentTextColor, isBoldLink, isUnderlined, clickableWording, command, spannableString,
                    customSpanSize);
            }

            textView.TextFormatted = spannableString;
            // Without a LinkMovementMethod, the TextView would not pass taps on to the clickable
            // spans.
            textView.MovementMethod = new LinkMovementMethod();
        }

        private static void SetClickableSpan(string normalText, Color accentTextColor, bool isBoldLink, bool isUnderlined,
            string clickableWording, IMvxCommand command, SpannableString spannableString, int? customSpanSize)
        {
            // A key that is empty or not found in the text is skipped, so that entry produces no
            // link and no error.
            if (string.IsNullOrEmpty(clickableWording) || !normalText.Contains(clickableWording))
                return;

            // Only the first ordinal match is linked; e.g. for "Read terms and terms" with the key
            // "terms", the span covers indexes 5 to 10.
            var startIndex = normalText.IndexOf(clickableWording, System.StringComparison.Ordinal);
            // A tap runs the command if one was given; a null command leaves the styled link doing
            // nothing.
            var clickableSpan = new FormattedLinkClickableSpan
            {
                Click = view => command?.Execute(),
                IsBold = isBoldLink,
                LinkColor = accentTextColor,
                IsUnderlined = isUnderlined,
            };

            // The optional size span, in pixels, covers the same range as the link;
            // ExclusiveExclusive keeps text inserted at either edge out of both spans.
            if (customSpanSize != null)
                spannableString.SetSpan(new AbsoluteSizeSpan(customSpanSize.Value), startIndex,
                    startIndex + clickableWording.Length, SpanTypes.ExclusiveExclusive);

            spannableString.SetSpan(clickableSpan, startIndex, startIndex + clickableWording.Length,
                SpanTypes.ExclusiveExclusive);
        }
    }
}
