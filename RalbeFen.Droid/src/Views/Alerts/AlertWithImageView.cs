/*
 * Shows the image alert as a portrait-locked activity, inflating the shared alert layout and
 * toolbar on create. Back press goes to the first visible button by priority: close, then second,
 * then first; the default back handling runs only when none of them is shown.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Alerts;

namespace RalbeFen.Droid.Views.Alerts
{
    [Activity(Label = nameof(AlertWithImageView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class AlertWithImageView : BaseView<AlertWithImageViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_alert);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }

        public override void OnBackPressed()
        {
            // A shown button whose command is null makes back do nothing at all.
            if (ViewModel.ShowCloseButton)
            {
                ViewModel.CloseButtonCommand?.Execute();
            }
            else if (ViewModel.ShowSecondButton)
            {
                ViewModel.SecondButtonCommand?.Execute();
            }
            else if (ViewModel.ShowFirstButton)
            {
                ViewModel.FirstButtonCommand?.Execute();
            }
            else
            {
                base.OnBackPressed();
            }
        }
    }
}
