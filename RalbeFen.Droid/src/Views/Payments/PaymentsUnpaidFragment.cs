/*
 * Gives the unpaid payments tab its view by inflating the unpaid layout, bound through MvvmCross
 * to PaymentsUnpaidViewModel.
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
    [Register("PaymentsUnpaidFragment")]
    public class PaymentsUnpaidFragment : MvxFragment<PaymentsUnpaidViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The binding context must be set before inflating, or bindings in the layout get no
            // source.
            this.EnsureBindingContextIsSet();

            // No parent is passed, so the returned view is attached by the fragment host.
            return this.BindingInflate(Resource.Layout.fragment_payments_unpaid, null);
        }
    }
}
