/*
 * Portrait-locked login alert activity that inflates its layout and toolbar on create and hands
 * back press to the view model.
 */
using RalbeFen.Core.ViewModel.Alerts;
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Droid.Views.Alerts
{
    [Activity(Label = nameof(LoginAlertView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginAlertView : BaseView<LoginAlertViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_login_alert);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }

        /// <summary>
        /// Only the modal close command runs on back; the base handling is skipped, so any closing
        /// of the screen on back comes from that command.
        /// </summary>
        public override void OnBackPressed() => ViewModel.ModalCloseCommand.Execute();
    }
}
