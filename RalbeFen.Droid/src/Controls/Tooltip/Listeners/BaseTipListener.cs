/*
 * Notified when a tip closes, with its anchor id and whether the user dismissed it.
 */
using Android.Views;

namespace RalbeFen.Droid.Controls.Tooltip.Listeners
{
    public interface BaseTipListener
    {
        void OnTipDismissed(View view, int anchorViewId, bool byUser);
    }
}
