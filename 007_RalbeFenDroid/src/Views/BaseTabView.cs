using System.Collections.Generic;
using System.Linq;
using Android.OS;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Tabs;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Droid.Adapters;
using RalbeFen.Droid.Controls.Tab;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Activity showing the view model's pages as tabs: one fragment per page, in the order of
    /// Pages, each bound to the page view model the activity holds. Pages that the view model
    /// builds once it has loaded get their tabs then. The selected tab goes to OnPageSelected.
    /// </summary>
    public abstract class BaseTabView<TViewModel> : BaseView<TViewModel>
        where TViewModel : BaseViewModel, IPagedViewModel
    {
        private MoTabLayout _tabsLayout;
        private ViewPager2 _viewPager;
        private List<MvxFragment> _fragments = new();
        private MvxObservableCollection<BasePageViewModel> _pages;

        protected abstract int ResourceId { get; }

        protected abstract MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel);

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

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(ResourceId);

            _tabsLayout = (MoTabLayout)FindViewById(Resource.Id.tabs_layout);
            _viewPager = (ViewPager2)FindViewById(Resource.Id.view_pager);
            BindControls();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, TViewModel> set)
        {
            set.Bind<BaseTabView<TViewModel>>(this).For(view => view.Pages).To(viewModel => viewModel.Pages).OneWay();
        }

        /// <summary>
        /// The selected tab's position, for view models that keep it (SelectedIndex).
        /// </summary>
        protected virtual void OnPageSelected(int position)
        {
        }

        protected override void OnDestroy()
        {
            if (_tabsLayout != null)
                _tabsLayout.TabSelected -= OnTabSelected;

            base.OnDestroy();
        }

        private void ShowPages()
        {
            if (_viewPager == null || _pages == null)
                return;

            _tabsLayout.TabSelected -= OnTabSelected;
            foreach (var fragment in _fragments)
                SupportFragmentManager.BeginTransaction().Remove(fragment).CommitNowAllowingStateLoss();

            _fragments = _pages.Select(page =>
            {
                var fragment = CreateFragmentForViewModel(page);
                fragment.ViewModel = page;
                return fragment;
            }).ToList();

            _viewPager.Adapter = new TabsFragmentPagerAdapter(SupportFragmentManager, Lifecycle, _fragments);
            _tabsLayout.SetupWithViewPager(_viewPager, _fragments);
            // Attached after setup, so the selection made while the tabs are built is not taken
            // for the user's.
            _tabsLayout.TabSelected += OnTabSelected;
        }

        private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs eventArgs)
        {
            OnPageSelected(eventArgs.Tab.Position);
        }
    }
}
