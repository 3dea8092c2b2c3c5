/*
 * Portrait-locked discount alert activity presented with the bottom-animation attribute; on create
 * it inflates its own discount layout, then sets up the toolbar. Back press is not overridden, so
 * the inherited back handling applies.
 */
using RalbeFen.Core.ViewModel.Alerts;
using Android.App;
using Android.Content.PM;
using RalbeFen.Droid.Presenters.Attributes;

namespace RalbeFen.Droid.Views.Alerts
{
    [BottomAnimationPresentation]
    [Activity(Label = nameof(DiscountAlertView), ScreenOrientation = ScreenOrientation.Portrait)]
    public class DiscountAlertView : BaseView<DiscountAlertViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
#pragma warning disable CA1416 // Validate platform compatibility
            SetContentView(Resource.Layout.view_discount_alert);
#pragma warning restore CA1416 // Validate platform compatibility
            InitToolbar();
        }
    }
}
