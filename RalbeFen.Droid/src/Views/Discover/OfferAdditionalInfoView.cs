/*
 * Portrait-only tab activity. BaseTabView does the tab hosting; this class only supplies its
 * layout resource and the mapping from each page view model to the fragment that shows it.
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
    [Activity(Label = "OfferAdditionalInfoView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OfferAdditionalInfoView : BaseTabView<OfferAdditionalInfoViewModel>
    {
        protected override int ResourceId => Resource.Layout.OfferAdditionalInfoView;

        /// <summary>
        /// Only OfferAdditionalInfoTabViewModel is handled. Any other page type throws
        /// ArgumentException, so a new page kind in the view model needs its own case here.
        /// </summary>
        protected override MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel) => baseViewModel switch
        {
            OfferAdditionalInfoTabViewModel _ => new OfferAdditionalInfoTabFragment(),
            _ => throw new System.ArgumentException("Cannot find fragment view for unhandled ViewModel type.")
        };
    }
}
