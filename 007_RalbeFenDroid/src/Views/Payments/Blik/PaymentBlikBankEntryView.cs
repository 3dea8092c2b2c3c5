using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using RalbeFen.Core.Extensions;
using RalbeFen.Core.ViewModel;
using RalbeFen.Droid.Adapter;
using RalbeFen.Core.Extensions.Providers;
using RalbeFen.Core.ViewModel.FrequentlyAsked;
using RalbeFen.Core.Models.Enum;
using RalbeFen.UI.Droid;
using MvvmCross.Droid.Support.V7.RecyclerView;
using RalbeFen.Core.ViewModel.Payments.BankList;
using RalbeFen.Core.Modules.Payment.BankList.Items;
using MvvmCross.Binding.BindingContext;
using RalbeFen.Core.ViewModel.Payments;
using RalbeFen.Core.Language;
using Android.Graphics;
using Android.Views;
using RalbeFen.Droid.Presenters.Attributes;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    /// <summary>
    /// This asks the presenter for the bottom animation, which slides this screen up into view.
    /// </summary>
    [BottomAnimationPresentation]
    [Activity(Label = "PaymentBlikBankEntryView", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = false)]
	public class PaymentBlikBankEntryView : BaseView<BlikBankEntryViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The layout is set before the toolbar and bindings, since both look up views in it.
            SetContentView(Resource.Layout.view_payment_blik_bank_entry);

            InitToolbar();
            BindControls();
        }
    }
}
