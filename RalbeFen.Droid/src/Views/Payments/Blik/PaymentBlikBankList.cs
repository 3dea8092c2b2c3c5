/*
 * Shows the BLIK bank list screen as a portrait-only Android activity bound to
 * BlikBankListViewModel. On creation it inflates its layout, then runs the shared BaseView toolbar
 * setup and binding.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using RalbeFen.Core.ViewModel;
using MvvmCross.Binding.BindingContext;
using RalbeFen.Core.ViewModel.Payments;
using System.Net.Http;
using RalbeFen.Core.ViewModel.Payments.Blik;
using Android.Graphics;
using RalbeFen.Droid.Controls;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    /// <summary>
    /// NoHistory = false leaves the activity in the back stack after navigating onward.
    /// </summary>
    [Activity(Label = "PaymentBlikBankList", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = false)]
    public class PaymentBlikBankList : BaseView<BlikBankListViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.view_payment_blik_bank_list);

            InitToolbar();
            BindControls();
        }
    }
}
