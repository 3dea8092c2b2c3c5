/*
 * Builds, without starting, the animators that show and hide a tip; both animate alpha, scaleX and
 * scaleY together between 0 and 1 over the given duration. Popup sets the view's starting state
 * before it returns. Popout attaches PopoutAnimatorListenerAdapter, which sets the view to Gone at
 * the end and then notifies the caller's listener.
 */
using Android.Animation;
using Android.Views;
using Android.Views.Animations;
using RalbeFen.Droid.Controls.Tooltip.Adapters;

namespace RalbeFen.Droid.Controls.Tooltip.Utils
{
    public class TooltipAnimations
    {
        public static ObjectAnimator Popup(View view, long duration)
        {
            // Alpha is set to 0 before the view becomes visible, so it is not drawn at full
            // opacity before the first frame.
            view.Alpha = 0f;
            view.Visibility = ViewStates.Visible;

            PropertyValuesHolder alpha = PropertyValuesHolder.OfFloat("alpha", 0f, 1f);
            PropertyValuesHolder scaleX = PropertyValuesHolder.OfFloat("scaleX", 0f, 1f);
            PropertyValuesHolder scaleY = PropertyValuesHolder.OfFloat("scaleY", 0f, 1f);

            ObjectAnimator animation = ObjectAnimator.OfPropertyValuesHolder(view, alpha, scaleX, scaleY);
            animation.SetDuration(duration);
            // OvershootInterpolator makes the scale go briefly past full size before settling at
            // 1.
            animation.SetInterpolator(new OvershootInterpolator());

            return animation;
        }


        public static ObjectAnimator Popout(View view, long duration, AnimatorListenerAdapter animatorListenerAdapter)
        {
            PropertyValuesHolder alpha = PropertyValuesHolder.OfFloat("alpha", 1f, 0f);
            PropertyValuesHolder scaleX = PropertyValuesHolder.OfFloat("scaleX", 1f, 0f);
            PropertyValuesHolder scaleY = PropertyValuesHolder.OfFloat("scaleY", 1f, 0f);

            ObjectAnimator animation = ObjectAnimator.OfPropertyValuesHolder(view, alpha, scaleX, scaleY);
            animation.SetDuration(duration);
            // Wrapping the caller's listener ensures the view is set to Gone before that listener
            // runs.
            animation.AddListener(new PopoutAnimatorListenerAdapter(animation, view, animatorListenerAdapter));
            // AnticipateOvershootInterpolator first grows the tip slightly past full size, then
            // shrinks it.
            animation.SetInterpolator(new AnticipateOvershootInterpolator());

            return animation;
        }
    }
}
