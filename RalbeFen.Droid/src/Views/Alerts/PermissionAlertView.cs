/*
 * Portrait-locked permission alert activity with the bottom-animation attribute, reusing the
 * shared alert layout but deriving from BaseView, not BaseAlertView.
 */
using RalbeFen.Core.ViewModel.Alerts;
using Android.App;
using Android.Content.PM;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Alerts
{
    [BottomAnimationPresentation]
    [Activity(Label = nameof(PermissionAlertView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class PermissionAlertView : BaseView<PermissionAlertViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_alert);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }

        /// <summary>
        /// Back always runs the second button's command, whether or not that button is shown.
        /// </summary>
        public override void OnBackPressed() => ViewModel.SecondButtonCommand.Execute();
    }
}
