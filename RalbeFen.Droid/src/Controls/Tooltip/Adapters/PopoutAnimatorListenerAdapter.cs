/*
 * Listener for the pop-out animation: when it ends, the view is set to Gone and the end event is
 * then passed to an optional inner listener, such as DismissAnimatorListenerAdapter.
 */
using Android.Animation;
using Android.Views;

namespace RalbeFen.Droid.Controls.Tooltip.Adapters
{
    public class PopoutAnimatorListenerAdapter : AnimatorListenerAdapter
    {
        private ObjectAnimator _popout;
        private View _view;
        private AnimatorListenerAdapter _animatorListenerAdapter;

        public override void OnAnimationEnd(Animator animator)
        {
            base.OnAnimationEnd(animator);
            // The view is set to Gone before the inner listener runs, so it already counts as not
            // visible to TooltipsManager.IsVisible.
            _view.Visibility = ViewStates.Gone;

            if (_animatorListenerAdapter != null)
                _animatorListenerAdapter.OnAnimationEnd(animator);
        }

        public PopoutAnimatorListenerAdapter(Android.Animation.ObjectAnimator popout, Android.Views.View view, AnimatorListenerAdapter animatorListenerAdapter)
        {
            _popout = popout;
            _view = view;
            _animatorListenerAdapter = animatorListenerAdapter;
        }
    }
}
