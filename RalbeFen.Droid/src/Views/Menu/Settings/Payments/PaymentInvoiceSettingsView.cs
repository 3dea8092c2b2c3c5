/*
 * Plain MvvmCross fragment for PaymentInvoiceSettingsViewModel that inflates its bound layout and
 * returns it as the fragment content, without setting up a toolbar.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Menu.Settings.Payments
{
    [Register(nameof(PaymentInvoiceSettingsView))]
    public class PaymentInvoiceSettingsView : MvxFragment<PaymentInvoiceSettingsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // BindingInflate needs a binding context, so one is ensured before inflating. The view
            // returned by base.OnCreateView is dropped in favour of the bound one.
            this.EnsureBindingContextIsSet();

            var view = this.BindingInflate(Resource.Layout.PaymentInvoiceSettingsView);

            return view;
        }
    }
}
