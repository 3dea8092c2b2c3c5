/*
 * Abstract base for state controls that inflates control_base_state into itself and hands the
 * inflated image to subclasses through ImageState.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace RalbeFen.Droid.Controls
{
    public abstract class BaseStateView : LinearLayout
    {
        protected ImageView ImageState { get; init; }

        protected BaseStateView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Inflate(context, Resource.Layout.control_base_state, this);

            ImageState = FindViewById<ImageView>(Resource.Id.control_base_state_image);
            
        }


        /// <summary>
        /// A null drawable falls back to the background_toast resource rather than clearing the
        /// background.
        /// </summary>
        protected void SetBackground(Drawable drawableImage)
        {
            if (drawableImage is not null)
            {
                Background = drawableImage;
            }
            else
            {
                SetBackgroundResource(Resource.Drawable.background_toast);
            }
        }
    }
}
