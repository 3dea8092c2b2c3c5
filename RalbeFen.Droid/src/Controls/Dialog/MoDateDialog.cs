/*
 * A date picker dialog that reports a DatePromptResult through DatePromptAction. It opens on
 * SelectedDate or today and can be bounded by optional minimum and maximum dates. Its Cancel and
 * OK buttons both pass the picker's current date, and the Ok flag tells them apart. A back press,
 * through the base class, reports Ok false with DateTime.MinValue.
 */
using System;
using Android.Text;
using RalbeFen.Core.Model.Dialog;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Droid.Utils;

namespace RalbeFen.Droid.Controls.Dialog
{
    public class MoDateDialog : MoBaseDialog<DatePromptConfig>
    {
        protected override void InvokeAction()
        {
            // A back press carries DateTime.MinValue rather than the shown date, so consumers need
            // to check Ok before using SelectedDate.
            Config?.DatePromptAction?.Invoke(new DatePromptResult
            {
                Ok = false,
                SelectedDate = DateTime.MinValue
            });
        }

        protected override Android.App.Dialog CreateDialog(DatePromptConfig config, int dialogThemeId)
        {
            DateTime newDateTime = config.SelectedDate ?? DateTime.Now;

            // The picker's month is zero-based, hence Month - 1: March (3) is passed as 2. The
            // date-set listener is empty because results are sent from the buttons set below.
            var dialog = new Android.App.DatePickerDialog(
                Activity,
                dialogThemeId,
                (_, _) => { },
                newDateTime.Year,
                newDateTime.Month - 1,
                newDateTime.Day
            );
            dialog.SetCancelable(false);

            if (!string.IsNullOrWhiteSpace(config.Title))
            {
                dialog.SetTitle(config.Title);
            }

            if (config.MinimumDate is { } minimumDate)
            {
                // The picker's MinDate and MaxDate are milliseconds since the Unix epoch, hence
                // the conversion.
                dialog.DatePicker.MinDate = minimumDate.ToUnixTimeMilliseconds();
            }

            if (config.MaximumDate is { } maximumDate)
            {
                dialog.DatePicker.MaxDate = maximumDate.ToUnixTimeMilliseconds();
            }

            // These handlers replace the picker's default buttons. Cancel still passes the shown
            // date, cut to midnight by .Date, with Ok false.
            dialog.SetButton(
                (int)Android.Content.DialogButtonType.Negative,
                new SpannableString(config.CancelText),
                (_, _) =>
                {
                    config.DatePromptAction?.Invoke(new DatePromptResult
                    {
                        Ok = false,
                        SelectedDate = dialog.DatePicker.DateTime.Date
                    });
                }
            );

            dialog.SetButton(
                (int)Android.Content.DialogButtonType.Positive,
                new SpannableString(config.OkText),
                (_, _) =>
                {
                    config.DatePromptAction?.Invoke(new DatePromptResult
                    {
                        Ok = true,
                        SelectedDate = dialog.DatePicker.DateTime.Date
                    });
                }
            );

            return dialog;
        }
    }
}
