/*
 * Payment method tab page, created by PaymentSettingsView, which assigns its view model. Because
 * it is a plain MvxFragment, it calls EnsureBindingContextIsSet itself before BindingInflate
 * applies the view_payment_method_settings bindings.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Menu.Settings.Payments
{
    [Register("PaymentMethodSettingsView")]
    public class PaymentMethodSettingsView : MvxFragment<PaymentMethodSettingsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.EnsureBindingContextIsSet();

            var view = this.BindingInflate(Resource.Layout.view_payment_method_settings, null);

            return view;
        }
    }
}
