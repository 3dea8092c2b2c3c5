using System.Collections.Generic;
using System.Linq;
using Android.OS;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Tabs;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Droid.Adapters;
using RalbeFen.Droid.Controls.Tab;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Activity showing the view model's pages as tabs: one fragment per page, in the order of
    /// Pages, each bound to the page view model the activity holds. The selected tab is written
    /// back to SelectedIndex.
    /// </summary>
    public abstract class BaseTabView<TViewModel> : BaseView<TViewModel>
        where TViewModel : BasePagedViewModel
    {
        private MoTabLayout _tabsLayout;

        protected abstract int ResourceId { get; }

        protected abstract MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel);

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(ResourceId);
            BindControls();

            _tabsLayout = (MoTabLayout)FindViewById(Resource.Id.tabs_layout);
            var viewPager = (ViewPager2)FindViewById(Resource.Id.view_pager);
            List<MvxFragment> fragments = ViewModel.Pages.Select(page =>
            {
                var fragment = CreateFragmentForViewModel(page);
                fragment.ViewModel = page;
                return fragment;
            }).ToList();

            viewPager.Adapter = new TabsFragmentPagerAdapter(SupportFragmentManager, Lifecycle, fragments);
            _tabsLayout.SetupWithViewPager(viewPager, fragments);
            _tabsLayout.TabSelected += OnTabSelected;
        }

        protected override void OnDestroy()
        {
            if (_tabsLayout != null)
                _tabsLayout.TabSelected -= OnTabSelected;

            base.OnDestroy();
        }

        private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs eventArgs)
        {
            ViewModel.SelectedIndex = eventArgs.Tab.Position;
        }
    }
}
