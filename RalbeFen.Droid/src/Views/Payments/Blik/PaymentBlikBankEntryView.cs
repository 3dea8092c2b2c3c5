/*
 * Shows the BLIK bank entry screen as an Android activity locked to portrait and bound to
 * BlikBankEntryViewModel. On creation it inflates its layout, then sets up the toolbar and the
 * bindings through BaseView helpers.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using RalbeFen.Core.ViewModel;
using MvvmCross.Binding.BindingContext;
using RalbeFen.Core.ViewModel.Payments;
using Android.Graphics;
using Android.Views;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    [BottomAnimationPresentation]
    [Activity(Label = "PaymentBlikBankEntryView", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = false)]
	public class PaymentBlikBankEntryView : BaseView<BlikBankEntryViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.view_payment_blik_bank_entry);

            InitToolbar();
            BindControls();
        }
    }
}
