/*
 * Portrait-locked tab activity for VasesViewModel that supplies BaseTabView with its layout and a
 * fragment factory.
 */
using Android.App;
using Android.Content.PM;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views.Vases
{
    /// <summary>
    /// Hosts the view model's pages as tabs, one fragment each.
    /// </summary>
    [Activity(Label = "VasesView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VasesView : BaseTabView<VasesViewModel>
    {
        protected override int ResourceId => Resource.Layout.VasesView;

        /// <summary>
        /// Chooses by the runtime type of the page: a VasesPackagesViewModel gets a new
        /// VasesPackagesFragment and a VasesCategoriesViewModel a new VasesCategoriesFragment. Any
        /// other type throws ArgumentException, so each new page view model type needs its own arm
        /// here.
        /// </summary>
        protected override MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel) => baseViewModel switch
        {
            VasesPackagesViewModel _ => new VasesPackagesFragment(),
            VasesCategoriesViewModel _ => new VasesCategoriesFragment(),
            _ => throw new System.ArgumentException("Cannot find fragment view for unhandled ViewModel type.")
        };
    }
}
