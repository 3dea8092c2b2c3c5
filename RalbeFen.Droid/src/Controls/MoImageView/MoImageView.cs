/*
 * Image view that is configured from a single MoImageViewArgs object. Assigning the args applies
 * padding, image, tint and background together in one pass, so the properties never have to be set
 * one by one.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls.MoImageView
{
    public class MoImageView : ImageView
    {
        private MoImageViewArgs _moImageViewArgs;

        public MoImageViewArgs MoImageViewArgs
        {
            get => _moImageViewArgs;
            set
            {
                // MoImageViewArgs does not override equality, so this compares references: a new
                // instance with the same values is still applied. Null is ignored, so args cannot
                // be cleared once set.
                if (_moImageViewArgs == value || value == null)
                {
                    return;
                }
                _moImageViewArgs = value;
                UpdateControl();
            }
        }
        public MoImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        private void UpdateControl()
        {
            SetPadding(
                Context.DpToPixels(_moImageViewArgs.PaddingLeftDp),
                Context.DpToPixels(_moImageViewArgs.PaddingTopDp),
                Context.DpToPixels(_moImageViewArgs.PaddingRightDp),
                Context.DpToPixels(_moImageViewArgs.PaddingBottomDp));

            // A resource id of 0 means "no image" and removes the current drawable.
            if (_moImageViewArgs.ImageResource == 0)
            {
                SetImageDrawable(null);
            }
            else
            {
                Drawable drawable = Context?.Resources?.GetDrawable(_moImageViewArgs.ImageResource, Context.Theme);
                SetImageDrawable(drawable);
            }

            // The tint value is resolved as a theme attribute to a color. A value of 0 removes any
            // earlier tint.
            if (_moImageViewArgs.TintColorResource == 0)
            {
                ClearColorFilter();
            }
            else
            {
                SetColorFilter(Context.GetThemeAttributeColor(_moImageViewArgs.TintColorResource));
            }

            // Without a background resource, the theme's borderless selectable background is used,
            // so the view still gives touch feedback.
            SetBackgroundResource(_moImageViewArgs.BackgroundResource != 0
                ? _moImageViewArgs.BackgroundResource
                : Context.GetThemeAttributeResourceId(Resource.Attribute.selectableItemBackgroundBorderless));
        }
    }
}
