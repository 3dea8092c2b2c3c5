/*
 * Gives the paid payments tab its view by inflating the paid layout, bound through MvvmCross to
 * PaymentsPaidViewModel.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Payments.Invoices;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Payments
{
    /// <summary>
    /// Register fixes the Java-side class name to this exact string, so it stays stable for Android
    /// to find.
    /// </summary>
    [Register("PaymentsPaidFragment")]
    public class PaymentsPaidFragment : MvxFragment<PaymentsPaidViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // This must run before BindingInflate, so the bindings find their view model.
            this.EnsureBindingContextIsSet();

            return this.BindingInflate(Resource.Layout.fragment_payments_paid, null);
        }
    }
}
