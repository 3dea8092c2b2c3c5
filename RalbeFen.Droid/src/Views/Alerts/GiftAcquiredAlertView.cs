/*
 * Portrait-locked activity for the gift-acquired alert that inflates its own layout and toolbar on
 * create.
 */
using RalbeFen.Core.ViewModel;
using RalbeFen.Core.ViewModel.Alerts;
using Android.App;
using Android.Content.PM;

namespace RalbeFen.Droid.Views.Alerts
{
    [Activity(Label = nameof(GiftAcquiredAlertView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class GiftAcquiredAlertView : BaseView<GiftAcquiredAlertViewModel>
    {
        /// <summary>
        /// Back press is handed entirely to the modal close command; the base back handling is
        /// never called, so leaving the screen depends on that command.
        /// </summary>
        public override void OnBackPressed() => ViewModel.ModalCloseCommand.Execute();

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_gift_acquired);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }
    }
}
