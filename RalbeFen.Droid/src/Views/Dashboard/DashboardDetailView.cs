/*
 * A fragment for the product dashboard detail. It inflates its bound layout, sets up the toolbar,
 * and clears the view model's active product when destroyed.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Google.Android.Material.AppBar;
using RalbeFen.Core.ViewModel.Dashboard;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace RalbeFen.Droid.Views.Dashboard
{
    [Register(nameof(DashboardDetailView))]
    public class DashboardDetailView : BaseFragmentView<ProductDashboardViewModel>
    {
        #region OVERRIDES

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The base view is discarded. The layout is inflated with binding and a null root.
            View view = this.BindingInflate(Resource.Layout.DashboardDetailViewXamarin, null);
            InitToolbar(view);

            return view;
        }

        public override void OnDestroy()
        {
            // The product is reset before base.OnDestroy, while the ViewModel is still reachable.
            ViewModel.ResetActiveProduct();
            base.OnDestroy();
        }

        #endregion
    }
}
