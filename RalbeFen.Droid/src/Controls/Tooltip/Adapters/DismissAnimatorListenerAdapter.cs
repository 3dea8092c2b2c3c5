/*
 * Animator listener that runs when a tip's dismiss animation ends and reports the dismissal to the
 * manager's listener, passing the tip view, its integer key and whether the user caused it.
 */
using Android.Animation;
using Android.Views;

namespace RalbeFen.Droid.Controls.Tooltip.Adapters
{
    public class DismissAnimatorListenerAdapter : AnimatorListenerAdapter
    {
        private readonly TooltipsManager _instance;
        private readonly View _view;
        private readonly bool _byUser;

        public DismissAnimatorListenerAdapter(TooltipsManager instance, View view, bool byUser)
        {
            _instance = instance;
            _view = view;
            _byUser = byUser;
        }

        public override void OnAnimationEnd(Animator animator)
        {
            base.OnAnimationEnd(animator);
            // The Tag must hold the boxed int key set by TooltipsManager.Create for this cast to
            // work; Listener is null when the manager was built without one, and then nothing is
            // reported.
            _instance.Listener?.OnTipDismissed(_view, (int)_view.Tag, _byUser);
        }
    }
}
