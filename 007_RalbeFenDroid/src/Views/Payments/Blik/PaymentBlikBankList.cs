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
using System.Net.Http;
using RalbeFen.Core.ViewModel.Payments.Blik;
using RalbeFen.Core.Modules.Payment.Blik.Items;
using Android.Graphics;
using RalbeFen.Droid.Controls;
using RalbeFen.Core.Modules.Payment.BankList.Banks;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    /// <summary>
    /// Portrait only. NoHistory false keeps this list in the back stack, so going back from a later
    /// screen returns here.
    /// </summary>
    [Activity(Label = "PaymentBlikBankList", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = false)]
    public class PaymentBlikBankList : BaseView<BlikBankListViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The layout is set first so that the toolbar setup and bindings that follow can find
            // their views in it.
            SetContentView(Resource.Layout.view_payment_blik_bank_list);

            InitToolbar();
            BindControls();
        }
    }
}
