/*
 * Portrait-locked empty-state alert activity shown with the bottom-animation attribute, inflating
 * its own layout and toolbar on create.
 */
using RalbeFen.Core.ViewModel.Alerts;
using Android.App;
using Android.Content.PM;
using RalbeFen.Droid.Presenters.Attributes;
namespace RalbeFen.Droid.Views.Alerts
{
    [BottomAnimationPresentation]
    [Activity(Label = nameof(EmptyStateAlertView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class EmptyStateAlertView : BaseView<EmptyStateAlertViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_empty_state_alert);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }

        /// <summary>
        /// Back press only runs the close command and never falls back to the base handling; with a
        /// null command, back does nothing.
        /// </summary>
        public override void OnBackPressed() => ViewModel.CloseButtonCommand?.Execute();
    }
}
