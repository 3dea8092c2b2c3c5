/*
 * Quick-flow contracts fragment that inflates the same view_quick_contracts layout with binding
 * and sets up its toolbar. Unlike ContractsView, it does not call BindControls, so nothing that
 * method adds applies here.
 */
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.ViewModel.Menu.Settings.Contracts;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;


namespace RalbeFen.Droid.Views.Menu.Settings.Agreements
{
    [Register("QuickContractsView")]
    public class QuickContractsView : BaseFragmentView<QuickContractsViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.view_quick_contracts, null);

            InitToolbar(view);

            return view;
        }
    }
}
