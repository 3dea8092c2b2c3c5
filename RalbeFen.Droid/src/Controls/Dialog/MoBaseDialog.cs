/*
 * A generic base for config-driven dialog fragments. OnCreateDialog picks the light or dark app
 * style from AppSettings, has the subclass build the dialog, makes it non-cancelable and hooks the
 * key handler, and OnDetach unhooks it. A back press runs InvokeAction and then dismisses. Config
 * has to be set before the dialog is created; otherwise the fragment dismisses itself and returns
 * null.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using RalbeFen.Core;

namespace RalbeFen.Droid.Controls.Dialog
{
    public abstract class MoBaseDialog<TConfig> : AppCompatDialogFragment
    {
        public const string FRAGMENT_TAG = "MoDialog";

        public TConfig Config { get; set; }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            Android.App.Dialog dialog = null;

            if (Config == null)
            {
                // With no config there is no dialog to show, so showing is turned off before
                // Dismiss and the method returns null.
                ShowsDialog = false;
                Dismiss();
            }
            else
            {
                var theme = AppSettings.OperatingSystemTheme == RalbeFen.Utils.Enums.ControlTheme.Light ? Resource.Style.AppTheme : Resource.Style.AppTheme_Dark;

                dialog = CreateDialog(Config, theme);
                SetDialogOptions(dialog);

                // This key hook is the only route from a back press to InvokeAction, and it is
                // removed again in OnDetach.
                dialog.KeyPress += OnKeyPress;
            }

            return dialog;
        }

        public override void OnDetach()
        {
            base.OnDetach();
            // Dialog is null when OnCreateDialog ran without a Config, so there is nothing to
            // unhook.
            if (Dialog == null)
            {
                return;
            }

            Dialog.KeyPress -= OnKeyPress;
        }

        protected virtual void SetDialogOptions(Android.App.Dialog dialog)
        {
            // StateVisible asks for the soft keyboard to be shown when the dialog opens.
            dialog.Window?.SetSoftInputMode(Android.Views.SoftInput.StateVisible);

            // Cancel and outside-touch dismissal are off, so the dialog closes only through its
            // buttons or the back key handled in OnKeyPress.
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
        }
        
        protected abstract Android.App.Dialog CreateDialog(TConfig config, int dialogThemeId);

        /// <summary>
        /// Does nothing by default; subclasses override it to report a back-press result.
        /// </summary>
        protected virtual void InvokeAction()
        {
        }
        
        protected virtual void OnKeyPress(object sender, DialogKeyEventArgs eventArgs)
        {
            if (eventArgs.KeyCode != Keycode.Back)
            {
                return;
            }

            // Marking the event handled stops the platform's own back handling. InvokeAction runs
            // before Dismiss so the callback still sees the dialog's Config.
            eventArgs.Handled = true;
            InvokeAction();
            Dismiss();
        }
    }
}
