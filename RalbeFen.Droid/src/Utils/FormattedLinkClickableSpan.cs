/*
 * A clickable text span that paints its link text in a configurable color, with optional underline
 * and a bold style on by default. The color defaults to a theme attribute, resolved through the
 * application context when the span is built.
 */
using Android.App;
using Android.Graphics;
using Android.Text;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Utils
{
    public class FormattedLinkClickableSpan : MoClickableSpan
    {
        public Color LinkColor { get; set; }
        public bool IsUnderlined { get; set; }
        public bool IsBold { get; set; } = true;
        public FormattedLinkClickableSpan()
        {
            LinkColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.moColorSecondaryLightDark);
        }

        public override void UpdateDrawState(TextPaint ds)
        {
            ds.Color = LinkColor;
            var typeFace = ResourcesCompat.GetFont(Application.Context, Resource.Font.soleto_bold);
            // The bundled bold font is always loaded; IsBold only picks the style flag passed to
            // Typeface.Create on top of it.
            ds.SetTypeface(Typeface.Create(typeFace, IsBold ? TypefaceStyle.Bold : TypefaceStyle.Normal));
            ds.UnderlineText = IsUnderlined;
        }

    }
}
