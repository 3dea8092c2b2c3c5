/*
 * Builds an action sheet from an ActionSheetConfig: each option becomes a list item whose tap runs
 * that option's action, and a configured cancel option adds a neutral button. Cancelling the
 * dialog runs the cancel action through Cancel, and cancelling is allowed only when a cancel
 * option exists.
 */
using System.Linq;
using Android.Content;
using Android.Runtime;
using AndroidX.AppCompat.App;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Controls.Dialog
{
    /// <summary>
    /// Choice list dialog; it is cancelable only when a cancel option is configured.
    /// </summary>
    public class MoActionSheetDialog : MoBaseDialog<ActionSheetConfig>
    {
        public override void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);
            // Runs the cancel action after the base handling. With no cancel option configured,
            // the null checks in Cancel make this do nothing.
            Cancel();
        }

        protected override void InvokeAction()
        {
            // Back counts as the cancel option.
            Cancel();
        }

        protected override void SetDialogOptions(Android.App.Dialog dialog)
        {
            dialog.Window?.SetSoftInputMode(Android.Views.SoftInput.StateVisible);

            bool hasCancel = Config.Cancel != null;
            // Without a cancel option, back presses and outside touches do not dismiss the dialog.
            dialog.SetCancelable(hasCancel);
            dialog.SetCanceledOnTouchOutside(hasCancel);
        }

        protected override Android.App.Dialog CreateDialog(ActionSheetConfig config, int dialogThemeId)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(Activity, dialogThemeId)
                .SetTitle(config.Title);

            var options = config.Options.Select(option => option.Text).ToArray();

            builder.SetItems(options, (_, args) =>
                {
                    // Which indexes Options in the same order as the text array built above.
                    config.Options[args.Which].Action?.Invoke();
                }
            );

            if (config.Cancel != null)
            {
                builder.SetNeutralButton(
                    config.Cancel.Text,
                    (_, _) =>
                    {
                        config.Cancel.Action?.Invoke();
                    }
                );
            }

            return builder.Create();
        }

        private void Cancel()
        {
            // Config, Cancel or Action may each be null, and any null skips the call.
            Config?.Cancel?.Action?.Invoke();
        }
    }
}
