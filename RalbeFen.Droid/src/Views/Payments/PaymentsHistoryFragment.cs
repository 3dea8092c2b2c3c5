/*
 * Gives the payment history tab its view by inflating the history layout with MvvmCross bindings
 * to the fragment's PaymentsHistoryViewModel.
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
    [Register("PaymentsHistoryFragment")]
    public class PaymentsHistoryFragment : MvxFragment<PaymentsHistoryViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The binding context must exist before BindingInflate, or the layout's bindings have
            // no view model to bind to.
            this.EnsureBindingContextIsSet();

            // A null parent returns the view unattached, so the fragment host places it in the
            // container.
            return this.BindingInflate(Resource.Layout.fragment_payments_history_layout, null);
        }
    }
}
