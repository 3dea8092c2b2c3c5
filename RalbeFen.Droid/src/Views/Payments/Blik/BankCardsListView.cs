/*
 * Portrait activity that lists bank card payment methods through the shared payment-method picker
 * base, supplying only its layout id.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Payments.Blik;
using RalbeFen.Core.ViewModel.Payments.Summary.Items;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    /// <summary>
    /// NoHistory false keeps this activity on the back stack after the user leaves it.
    /// </summary>
    [Activity(Label = "BankCardsListView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BankCardsListView : BaseChoosePaymentMethodView<BankCardsListViewModel, PaymentMethodViewModel, Core.Model.Payment.PaymentMethod.PaymentMethod>
    {
        protected override int LayoutId => 2131558451;
    }
}
