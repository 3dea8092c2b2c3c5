/*
 * Tab fragment that shows PrepaidDashboardViewModel inside the MainViewModel activity.
 */
using System;
using Android.Runtime;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Dashboard;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Droid.Views.Dashboard
{
    /// <summary>
    /// Start tab of MainView for prepaid accounts.
    /// </summary>
    [Register(nameof(PrepaidDashboardView))]
    public class PrepaidDashboardView : FragmentViewWithManualInitialization<PrepaidDashboardViewModel>
    {
        /// <summary>
        /// Layout shared with QuickPrepaidDashboardView, so a change here changes that tab too.
        /// </summary>
        protected override int LayoutId => Resource.Layout.PrepaidDashboardView;

        protected override string PresentationAttributeTitle => Wording.PAGE_DASHBOARD_TITLE;

        protected override int DrawableItemId => Resource.Drawable.ADD_TABBAR_ACCUEIL_PressedActive;

        /// <summary>
        /// Hosted by the same activity as the contract dashboard; the Quick variant uses
        /// QuickMainViewModel.
        /// </summary>
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
    }
}
