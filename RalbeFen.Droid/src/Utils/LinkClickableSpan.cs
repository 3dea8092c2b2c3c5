/*
 * A clickable text span that draws its text with a chosen color, weight and underline, and
 * forwards clicks to a delegate.
 */
using Android.Content;
using Android.Graphics;
using Android.Text.Style;
using Android.Views;
using AndroidX.Core.Content.Resources;
using Android.Text;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Utils
{
    public class LinkClickableSpan : ClickableSpan
    {
        #region PROPERTIES

        public bool IsBold { get; set; }
        public Color LinkColor { get; set; }
        public bool IsUnderlined { get; set; }

        public System.Action<View> Click { get; set; }

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// The defaults are bold, the theme's colorSecondary, and no underline, because
        /// IsUnderlined keeps its default false.
        /// </summary>
        public LinkClickableSpan()
        {
            IsBold = true;
            LinkColor = Android.App.Application.Context.GetThemeAttributeColor(Resource.Attribute.colorSecondary);
        }

        #endregion

        public override void OnClick(View widget)
        {
            Click?.Invoke(widget);
            // The widget is invalidated after the callback, so it redraws with any state the
            // callback changed.
            widget.Invalidate();
        }

        public override void UpdateDrawState(TextPaint ds)
        {
            ds.Color = LinkColor;
            // The font is loaded on each draw. IsBold then chooses a bold or normal style over
            // that semibold font.
            var typeface = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.source_sans_pro_semibold);
            ds.SetTypeface(Typeface.Create(typeface, IsBold ? TypefaceStyle.Bold : TypefaceStyle.Normal));
            ds.UnderlineText = IsUnderlined;
        }
    }
}
