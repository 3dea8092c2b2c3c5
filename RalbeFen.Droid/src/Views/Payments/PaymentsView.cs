/*
 * Portrait tab activity for PaymentsViewModel. BaseTabView receives the PaymentsView layout. This
 * class fills the toolbar, stores the selected page index in the view model, and picks a fragment
 * for each tab's view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using RalbeFen.Droid.Controls.Toolbar;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Payments
{
    [Activity(Label = "PaymentsView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentsView : BaseTabView<PaymentsViewModel>
    {
        protected override int ResourceId => Resource.Layout.PaymentsView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var toolbar = this.FindViewById<MoNavigationToolbar>(Resource.Id.navigationToolbar);
            // Title and right command are assigned once after base.OnCreate rather than bound, so
            // later changes on the view model are not copied to the toolbar here.
            toolbar.ToolbarTitle = ViewModel.Title;
            toolbar.ToolbarRightCommand = ViewModel.SettingsCommand;
        }

        protected override void OnPageSelected(int position) => ViewModel.SelectedIndex = position;

        /// <summary>
        /// Chooses by runtime type: for example, a PaymentsPaidViewModel yields a new
        /// PaymentsPaidFragment. Any other type throws ArgumentException, so each new tab view
        /// model needs its own case here.
        /// </summary>
        protected override MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel) => baseViewModel switch
        {
            PaymentsUnpaidViewModel _ => new PaymentsUnpaidFragment(),
            PaymentsPaidViewModel _ => new PaymentsPaidFragment(),
            PaymentsHistoryViewModel _ => new PaymentsHistoryFragment(),
            _ => throw new System.ArgumentException("Cannot find fragment view for unhandled ViewModel type.")
        };
    }
}
