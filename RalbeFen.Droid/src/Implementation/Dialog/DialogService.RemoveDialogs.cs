/*
 * Dialog cleanup part of DialogService. It works through SafeRunOnUi on the top activity and finds
 * dialogs only by the tag "MoDialog". Fragments without that tag, and activities that are not an
 * AppCompatActivity, are left alone.
 */
using System.Linq;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;

namespace RalbeFen.Droid.Implementation.Dialog
{
    public partial class DialogService
    {
        /// <summary>
        /// Dismisses every dialog that ShowDialog put on the current top activity.
        /// </summary>
        private void RemoveDialogsFromUi()
        {
            if (_topActivity.Activity is not AppCompatActivity activity)
                return;

            SafeRunOnUi(activity, () =>
            {
                // ToList copies the matches first, so dismissing cannot change the sequence being
                // walked.
                foreach (var dialog in activity.SupportFragmentManager.Fragments.OfType<DialogFragment>().Where(fragment => fragment.Tag == "MoDialog").ToList())
                    dialog.Dismiss();
            });
        }
    }
}
