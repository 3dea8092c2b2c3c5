using System;
using System.Collections.Generic;
using System.Linq;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Tabs;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Droid.Adapters;
using RalbeFen.Droid.Controls.Tab;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// A view model's pages as tabs of a tab bar over a pager: one fragment per page, in the order of
    /// Pages, each bound to the page view model, in the fragment manager of the activity or fragment
    /// that shows them. Pages that the view model builds once it has loaded get their tabs then. The
    /// selected tab's position goes to the page-selected action.
    /// </summary>
    public class TabPages
    {
        private readonly FragmentManager _fragmentManager;
        private readonly Lifecycle _lifecycle;
        private readonly MoTabLayout _tabsLayout;
        private readonly ViewPager2 _viewPager;
        private readonly Func<BaseViewModel, MvxFragment> _createFragment;
        private readonly Action<int> _onPageSelected;
        private List<MvxFragment> _fragments = new();
        private MvxObservableCollection<BasePageViewModel> _pages;

        public TabPages(FragmentManager fragmentManager, Lifecycle lifecycle, MoTabLayout tabsLayout, ViewPager2 viewPager,
            Func<BaseViewModel, MvxFragment> createFragment, Action<int> onPageSelected)
        {
            _fragmentManager = fragmentManager;
            _lifecycle = lifecycle;
            _tabsLayout = tabsLayout;
            _viewPager = viewPager;
            _createFragment = createFragment;
            _onPageSelected = onPageSelected;
        }

        public MvxObservableCollection<BasePageViewModel> Pages
        {
            get => _pages;
            set
            {
                if (ReferenceEquals(_pages, value))
                    return;

                _pages = value;
                ShowPages();
            }
        }

        public void Detach()
        {
            if (_tabsLayout != null)
                _tabsLayout.TabSelected -= OnTabSelected;
        }

        private void ShowPages()
        {
            if (_viewPager == null || _pages == null)
                return;

            _tabsLayout.TabSelected -= OnTabSelected;
            foreach (var fragment in _fragments)
                _fragmentManager.BeginTransaction().Remove(fragment).CommitNowAllowingStateLoss();

            _fragments = _pages.Select(page =>
            {
                var fragment = _createFragment(page);
                fragment.ViewModel = page;
                return fragment;
            }).ToList();

            _viewPager.Adapter = new TabsFragmentPagerAdapter(_fragmentManager, _lifecycle, _fragments);
            _tabsLayout.SetupWithViewPager(_viewPager, _fragments);
            // Attached after setup, so the selection made while the tabs are built is not taken
            // for the user's.
            _tabsLayout.TabSelected += OnTabSelected;
        }

        private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs eventArgs)
        {
            _onPageSelected(eventArgs.Tab.Position);
        }
    }
}
