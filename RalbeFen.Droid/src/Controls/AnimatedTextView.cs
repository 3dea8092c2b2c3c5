/*
 * Text view that marks itself selected when attached to a window, since a TextView runs marquee
 * scrolling only while selected.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace RalbeFen.Droid.Controls
{
    public class AnimatedTextView : Android.Widget.TextView
    {
        public AnimatedTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            Selected = true;
        }
    }
}
