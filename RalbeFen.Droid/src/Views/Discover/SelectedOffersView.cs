/*
 * Portrait-only tab activity on BaseTabView. It supplies the SelectedOffersView layout, maps page
 * view models to fragments, and reports the page the user selects back to the view model.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Discover
{
    /// <summary>
    /// Hosts the view model's pages as tabs, one fragment each.
    /// </summary>
    [Activity(Label = "SelectedOffersView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelectedOffersView : BaseTabView<SelectedOffersViewModel>
    {
        protected override int ResourceId => Resource.Layout.SelectedOffersView;

        /// <summary>
        /// Whenever the shown page changes, its index is written to the view model. For example,
        /// moving to the second tab sets SelectedIndex to 1.
        /// </summary>
        protected override void OnPageSelected(int position) => ViewModel.SelectedIndex = position;

        /// <summary>
        /// SelectedOffersTabViewModel is the only page type handled. Anything else throws
        /// ArgumentException rather than showing an empty page.
        /// </summary>
        protected override MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel) => baseViewModel switch
        {
            SelectedOffersTabViewModel _ => new SelectedOffersTabFragment(),
            _ => throw new System.ArgumentException("Cannot find fragment view for unhandled ViewModel type.")
        };
    }
}
