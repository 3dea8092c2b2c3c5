/*
 * Offers tab whose ActivityHostViewModelType is QuickMainViewModel. Apart from that, it reuses
 * BaseDiscoverView unchanged, typed to QuickDiscoverViewModel.
 */
using System;
using Android.Runtime;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Droid.Views.Discover
{
    /// <summary>
    /// Offers tab of QuickMainView.
    /// </summary>
    [Register(nameof(QuickDiscoverView))]
    public class QuickDiscoverView : BaseDiscoverView<QuickDiscoverViewModel>
    {
        protected override Type ActivityHostViewModelType => typeof(QuickMainViewModel);
    }
}
