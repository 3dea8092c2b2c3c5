/*
 * A text-input dialog that places a single-line EditText in an AlertDialog whose OK and Cancel
 * buttons report a PromptResult with the trimmed text. Key handling is overridden: Enter submits
 * and Back cancels, and both read the field back by its fixed id int.MaxValue. The hosting
 * activity must be an AppCompatActivity.
 */
using System;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Utils;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls.Dialog
{
    public class MoPromptDialog : MoBaseDialog<PromptConfig>
    {
        protected override void OnKeyPress(object sender, DialogKeyEventArgs eventArgs)
        {
            // Other keys stay unhandled so that typing reaches the field. The base back-key
            // handling is not called, so InvokeAction is not used here.
            eventArgs.Handled = false;

            switch (eventArgs.KeyCode)
            {
                case Keycode.Back:
                case Keycode.Enter:
                    eventArgs.Handled = true;
                    // Enter reports Ok true and Back reports Ok false.
                    SetAction(eventArgs.KeyCode == Keycode.Enter);
                    break;
            }
        }

        protected override Android.App.Dialog CreateDialog(PromptConfig config, int dialogThemeId)
        {
            var editText = new EditText(Activity);
            editText.SetTextColor(Context.GetThemeAttributeColor(Resource.Attribute.moPrimaryTextColor));

            // A fixed id lets SetAction find the field later without holding a reference to it.
            editText.Id = int.MaxValue;
            editText.Hint = config.Placeholder;
            if (config.Text != null)
            {
                editText.Text = config.Text;
                // Places the caret after the prefilled text.
                editText.SetSelection(config.Text.Length);
            }

            if (config.MaxLength.HasValue)
            {
                // Caps the input length, so a MaxLength of 10 stops typing at 10 characters.
                // SetFilters replaces the whole filter array.
                editText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(config.MaxLength.Value) });
            }

            editText.SetSingleLine();

            // Throws with the activity's type name as the message when the activity is not an
            // AppCompatActivity, including when it is null.
            if (Activity is not AppCompatActivity appCompatActivity)
            {
                throw new ArgumentNullException(Activity?.GetType().ToString());
            }

            var alertDialog = new AlertDialog.Builder(appCompatActivity, dialogThemeId)
                .SetCancelable(false)
                .SetMessage(config.Message)
                .SetTitle(config.Title)
                .SetView(editText)
                .SetPositiveButton(config.OkText, (_, _) =>
                {
                    config.PromptAction(new PromptResult
                    {
                        Ok = true,
                        Text = editText.Text?.Trim()
                    });
                })
                .SetNegativeButton(config.CancelText, (_, _) =>
                {
                    config.PromptAction(new PromptResult
                    {
                        Ok = false,
                        Text = editText.Text?.Trim()
                    });
                });

            return alertDialog.Create();
        }

        private void SetAction(bool ok)
        {
            try
            {
                // Looks in the dialog first. It falls back to the activity only when the focused
                // view is not a TextView; if nothing is found, the result text is null.
                TextView editText = Dialog.FindViewById<TextView>(int.MaxValue);
                if (editText == null && Dialog.CurrentFocus is not TextView)
                {
                    editText = Activity.FindViewById<TextView>(int.MaxValue);
                }

                // If PromptAction throws, Dismiss is skipped, the exception is logged and the
                // dialog stays open.
                Config?.PromptAction(new(){ Ok = ok, Text = editText?.Text?.Trim() });
                Dismiss();
            }
            catch (Exception exception)
            {
                Log.Exception(this, exception);
            }
        }
    }
}
