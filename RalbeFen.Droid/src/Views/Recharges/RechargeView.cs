/*
 * Portrait-only tab activity on BaseTabView with the RechargeView layout. Each page view model is
 * turned into its fragment, and the page the user lands on is written back to the view model.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Recharges
{
    /// <summary>
    /// Hosts the view model's pages as tabs, one fragment each.
    /// </summary>
    [Activity(Label = "RechargeView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RechargeView : BaseTabView<RechargeViewModel>
    {
        protected override int ResourceId => Resource.Layout.RechargeView;

        /// <summary>
        /// Keeps ViewModel.SelectedIndex equal to the visible page; for example, showing the first
        /// page sets it to 0.
        /// </summary>
        protected override void OnPageSelected(int position) => ViewModel.SelectedIndex = position;

        /// <summary>
        /// Two page types are handled, each with its own fragment. Any other type throws
        /// ArgumentException, so a new page view model needs a case here.
        /// </summary>
        protected override MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel) => baseViewModel switch
        {
            RechargeNumberViewModel _ => new RechargeNumberFragment(),
            RechargeHistoryViewModel _ => new RechargeHistoryFragment(),
            _ => throw new System.ArgumentException("Cannot find fragment view for unhandled ViewModel type.")
        };
    }
}
