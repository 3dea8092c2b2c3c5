/*
 * Shows the invoice settings screen by inflating its layout through MvvmCross binding, so the
 * layout's bindings attach to InvoiceSettingsViewModel.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Menu.Settings.Payments;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using ViewGroup = Android.Views.ViewGroup;

namespace RalbeFen.Droid.Views.Menu.Settings.Payments
{
    [Register("InvoiceSettingsFragment")]
    public class InvoiceSettingsFragment : MvxFragment<InvoiceSettingsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // BindingInflate needs this binding context to connect the layout to the view model.
            this.EnsureBindingContextIsSet();
            // The layout is inflated without a parent and returned as the fragment's view.
            View view = this.BindingInflate(Resource.Layout.fragment_invoice_settings, null);
            return view;
        }
    }
}
