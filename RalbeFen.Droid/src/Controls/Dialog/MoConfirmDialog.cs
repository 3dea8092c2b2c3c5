/*
 * A two-button confirmation that reports the choice as a bool through ConfirmAction. OK reports
 * true, while Cancel and a back press, through the base class, both report false.
 */
using AndroidX.AppCompat.App;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Controls.Dialog
{
    public class MoConfirmDialog : MoBaseDialog<ConfirmConfig>
    {
        /// <summary>
        /// A back press is reported the same way as the Cancel button.
        /// </summary>
        protected override void InvokeAction()
        {
            Config?.ConfirmAction?.Invoke(false);
        }

        protected override Android.App.Dialog CreateDialog(ConfirmConfig config, int dialogThemeId)
        {
            return new AlertDialog.Builder(Activity, dialogThemeId)
                .SetCancelable(false)
                .SetMessage(config.Message)
                .SetTitle(config.Title)
                .SetPositiveButton(
                    config.OkText,
                    (_, _) =>
                    {
                        // The positive button reports true and the negative button reports false
                        // through the same action.
                        config.ConfirmAction.Invoke(true);
                    }
                )
                .SetNegativeButton(
                    config.CancelText,
                    (_, _) =>
                    {
                        config.ConfirmAction.Invoke(false);
                    }
                )
                .Create();
        }
    }
}
