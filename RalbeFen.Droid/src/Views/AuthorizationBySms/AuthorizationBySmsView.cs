/*
 * Portrait-locked SMS authorization activity shown with the bottom-animation attribute; on create
 * it inflates its layout, binds controls, then sets up the toolbar.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.AuthorizationBySms;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.AuthorizationBySms
{
    [BottomAnimationPresentation]
    [Activity(Label = nameof(AuthorizationBySmsView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class AuthorizationBySmsView : BaseView<AuthorizationBySmsViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_authorization_by_sms);
#pragma warning restore CA1416 // Validate platform compatibility
            BindControls();
            InitToolbar();
        }

        /// <summary>
        /// Back starts the cancel command without awaiting it and skips the base handling, so the
        /// command decides whether the screen closes.
        /// </summary>
        public override void OnBackPressed() =>
            ViewModel.CancelCommand.ExecuteAsync();
    }
}
