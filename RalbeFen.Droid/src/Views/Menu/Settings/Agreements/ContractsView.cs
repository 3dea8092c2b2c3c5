/*
 * Fragment showing contracts. It inflates the view_quick_contracts layout with binding, sets up
 * the toolbar on the inflated view, and calls BindControls before returning the view.
 */
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Menu.Settings.Contracts;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace RalbeFen.Droid.Views.Menu.Settings.Agreements
{
    [Register("ContractsView")]
    public class ContractsView : BaseFragmentView<ContractsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.view_quick_contracts, null);

            InitToolbar(view);
            BindControls();

            return view;
        }
    }
}
