/*
 * Each time a fragment attaches, counts the ShortNotificationItemView fragments in the stored
 * manager. If there are two or more, the first one in the manager's list is closed through its
 * view model, so at most one new notification stays open.
 */
using System.Linq;
using AndroidX.Fragment.App;
using RalbeFen.Droid.Views.Notification;

namespace RalbeFen.Droid.Utils.Listeners
{
    public class FragmentOnAttachListener : Java.Lang.Object, IFragmentOnAttachListener
    {
        private readonly FragmentManager _fragmentManager;

        public FragmentOnAttachListener(FragmentManager supportFragmentManager)
        {
            _fragmentManager = supportFragmentManager;
        }

        public void OnAttachFragment(FragmentManager p0, Fragment p1)
        {
            // The exact type is compared, so subclasses of ShortNotificationItemView are not
            // counted.
            var notificationFragments = _fragmentManager.Fragments.Where(f => f.GetType() == typeof(ShortNotificationItemView)).ToList();

            // Zero or one notification is left alone. With three, only the first is closed on this
            // call.
            if (notificationFragments == null || notificationFragments.Count <= 1)
            {
                return;
            }

            (notificationFragments[0] as ShortNotificationItemView)?.ViewModel?.StopTimerAndRaiseCloseDialogInteraction();
        }
    }
}
