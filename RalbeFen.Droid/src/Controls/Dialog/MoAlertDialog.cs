/*
 * A one-button alert built from an AlertConfig. Both the OK button and the back key, through the
 * base class, run AlertAction, so the action fires however the dialog is closed.
 */
using AndroidX.AppCompat.App;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Controls.Dialog
{
    public class MoAlertDialog : MoBaseDialog<AlertConfig>
    {
        /// <summary>
        /// This runs on the back-key path from the base class, with null checks because Config or
        /// its action may be absent.
        /// </summary>
        protected override void InvokeAction()
        {
            Config?.AlertAction?.Invoke();
        }

        protected override Android.App.Dialog CreateDialog(AlertConfig config, int dialogThemeId)
        {
            return new AlertDialog.Builder(Activity, dialogThemeId)
                .SetCancelable(false)
                .SetMessage(config.Message)
                .SetTitle(config.Title)
                .SetPositiveButton(
                    config.OkText,
                    (_, _) =>
                    {
                        config.AlertAction?.Invoke();
                    }
                )
                .Create();
        }
    }
}
