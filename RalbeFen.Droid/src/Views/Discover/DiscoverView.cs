/*
 * Offers tab whose ActivityHostViewModelType is MainViewModel. The layout, tabs and bindings all
 * come from BaseDiscoverView, typed here to DiscoverViewModel.
 */
using System;
using Android.Runtime;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Droid.Views.Discover
{
    /// <summary>
    /// Offers tab of MainView.
    /// </summary>
    [Register(nameof(DiscoverView))]
    public class DiscoverView : BaseDiscoverView<DiscoverViewModel>
    {
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
    }
}
