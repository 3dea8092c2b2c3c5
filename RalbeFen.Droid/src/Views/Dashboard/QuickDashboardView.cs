/*
 * The dashboard tab fragment. It supplies the layout, title, tab icon and host view model type to
 * FragmentViewWithManualInitialization, then binds its controls once the base has created the
 * view.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Main;
using System;

namespace RalbeFen.Droid.Views.Dashboard
{
    [Register(nameof(QuickDashboardView))]
    public class QuickDashboardView : FragmentViewWithManualInitialization<QuickDashboardViewModel>
    {
        #region BINDABLES

        protected override int LayoutId => Resource.Layout.QuickDashboardViewXamarin;
        protected override string PresentationAttributeTitle => Wording.PAGE_DASHBOARD_TITLE;
        protected override int DrawableItemId => Resource.Drawable.ADD_TABBAR_ACCUEIL_PressedActive;
        protected override Type ActivityHostViewModelType => typeof(QuickMainViewModel);

        #endregion

        #region OVERRIDE

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            // Binding runs after the base call, so the view it returned already exists when
            // bindings attach.
            BindControls();

            return view;
        }

        #endregion
    }
}
