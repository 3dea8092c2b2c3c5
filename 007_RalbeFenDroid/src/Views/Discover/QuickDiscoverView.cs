using System;
using Android.Runtime;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Droid.Views.Discover
{
    /// <summary>
    /// Offers tab of QuickMainView.
    /// </summary>
    [Register(nameof(QuickDiscoverView))]
    public class QuickDiscoverView : FragmentViewWithManualInitialization<QuickDiscoverViewModel>
    {
        protected override int LayoutId => Resource.Layout.DiscoverView;

        protected override string PresentationAttributeTitle => Wording.PAGE_DISCOVER_TITLE;

        protected override int DrawableItemId => Resource.Drawable.ic_discover_selected_24px;

        protected override Type ActivityHostViewModelType => typeof(QuickMainViewModel);
    }
}
