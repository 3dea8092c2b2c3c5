/*
 * Portrait activity that lists BLIK aliases as BlikAliasEntryViewModel items over BlikAmListItem
 * models, using the shared picker base.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.ViewModel.Payments.Blik;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    [Activity(Label = "BlikAliasListView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BlikAliasListView : BaseChoosePaymentMethodView<BlikAliasListViewModel, BlikAliasEntryViewModel, BlikAmListItem>
    {
        /// <summary>
        /// Layout id that the base class's OnCreate sets as the content view.
        /// </summary>
        protected override int LayoutId => 2131558453;
    }
}
