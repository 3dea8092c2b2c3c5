/*
 * Rebuilds the text whenever any of its three properties is set, so bindings may set them in any
 * order; the last set sees all three current values. Without accent text it shows NormalText as
 * plain text. Otherwise it joins the two parts with a space and passes the accent part, its
 * command and a theme colour to SetElementsAsClickableLinks.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Widget;
using MvvmCross.Commands;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls
{
    /// <summary>
    /// Shows NormalText followed by AccentText; the accent text is a link that runs LinkCommand.
    /// </summary>
    public class TextViewWithDistinguishText : TextView
    {
        private string _normalText;
        private string _accentText;
        private IMvxCommand _linkCommand;

        public string NormalText
        {
            get => _normalText;
            set { _normalText = value; UpdateText(); }
        }

        public string AccentText
        {
            get => _accentText;
            set { _accentText = value; UpdateText(); }
        }

        public IMvxCommand LinkCommand
        {
            get => _linkCommand;
            set { _linkCommand = value; UpdateText(); }
        }

        public TextViewWithDistinguishText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        private void UpdateText()
        {
            // Null or empty AccentText gives plain text, ignoring LinkCommand entirely.
            if (string.IsNullOrEmpty(AccentText))
            {
                Text = NormalText;
                return;
            }

            // Example: NormalText "Read" and AccentText "terms" give "Read terms"; with no
            // NormalText the text is just "terms".
            var text = string.IsNullOrEmpty(NormalText) ? AccentText : $"{NormalText} {AccentText}";
            // LinkCommand can still be null while bindings are being applied; the dictionary then
            // maps the accent text to null until the command is set.
            this.SetElementsAsClickableLinks(text, new Dictionary<string, IMvxCommand> { { AccentText, LinkCommand } },
                Context.GetThemeAttributeColor(Resource.Attribute.moColorSecondaryLightDark), true, false);
        }
    }
}
