/*
 * A RelativeLayout whose background can be set from a colour string. When the string is null or
 * empty it uses a default colour taken from an XML attribute, or from the theme's backgroundColor
 * when that attribute is absent.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls.Layouts
{
    public class MoRelativeLayout : RelativeLayout
    {
        private readonly Color _defaultBackgroundColor;
        private string _backgroundColor;

        public string BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                // Unchanged strings skip re-parsing and repainting.
                if (value == _backgroundColor)
                {
                    return;
                }

                _backgroundColor = value;
                SetBackground();
            }
        }


        public MoRelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var attributeSet =
                context.ObtainStyledAttributes(
                    attrs,
                    Resource.Styleable.MoRelativeLayout);

            Color defaultColor = context.GetThemeAttributeColor(Resource.Attribute.backgroundColor);
            // The XML attribute wins and the theme colour is only the fallback. The result is
            // fixed for the view's lifetime.
            _defaultBackgroundColor = attributeSet.GetColor(Resource.Styleable.MoRelativeLayout_backgroundColor, defaultColor);
            attributeSet.Recycle();

            SetBackground();
        }

        private void SetBackground()
        {
            // Non-empty strings go through Color.ParseColor, which accepts forms such as "#RRGGBB"
            // and "#AARRGGBB" and throws on text it cannot parse.
            SetBackgroundColor(string.IsNullOrEmpty(_backgroundColor) ? _defaultBackgroundColor : Color.ParseColor(_backgroundColor));
        }
    }
}
