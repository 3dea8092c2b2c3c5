/*
 * Tab fragment that shows QuickProductDashboardViewModel inside the QuickMainViewModel activity.
 */
using System;
using Android.Runtime;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Droid.Views.Dashboard
{
    /// <summary>
    /// Start tab of QuickMainView for contract (postpaid) accounts.
    /// </summary>
    [Register(nameof(QuickProductDashboardView))]
    public class QuickProductDashboardView : FragmentViewWithManualInitialization<QuickProductDashboardViewModel>
    {
        /// <summary>
        /// Reuses the DashboardView layout, so a change there changes both contract dashboard tabs.
        /// </summary>
        protected override int LayoutId => Resource.Layout.DashboardView;

        protected override string PresentationAttributeTitle => Wording.PAGE_DASHBOARD_TITLE;

        protected override int DrawableItemId => Resource.Drawable.ADD_TABBAR_ACCUEIL_PressedActive;

        /// <summary>
        /// The host is the difference from DashboardView, which belongs to MainViewModel.
        /// </summary>
        protected override Type ActivityHostViewModelType => typeof(QuickMainViewModel);
    }
}
