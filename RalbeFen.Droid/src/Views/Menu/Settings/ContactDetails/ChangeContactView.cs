/*
 * Contact tab page, created by AddressEditView with its view model already assigned. Because it is
 * a plain MvxFragment, it calls EnsureBindingContextIsSet itself before BindingInflate applies the
 * view_change_contact bindings to ChangeContactViewModel.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Menu.Settings.ContactDetails
{
    [Register("ChangeContactView")]
    public class ChangeContactView : MvxFragment<ChangeContactViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.EnsureBindingContextIsSet();

            var view = this.BindingInflate(Resource.Layout.view_change_contact, null);

            return view;
        }
    }
}
