/*
 * Main-screen tab fragment that builds a TabPages controller over the layout's tab strip and
 * ViewPager2, with a new DiscoverTabFragment for each page. The view model's Pages reach TabPages
 * through a one-way binding. The page the user moves to flows back separately, through the
 * position callback that sets SelectedIndex. TabPages is created in OnCreateView and detached in
 * OnDestroyView, so it lives as long as the inflated view, not the fragment.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.ViewPager2.Widget;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Droid.Controls.Tab;
using MvvmCross.Binding.BindingContext;

namespace RalbeFen.Droid.Views.Discover
{
    /// <summary>
    /// Offers tab of a main screen; hosts the view model's offer tabs (TabPages), one fragment each.
    /// </summary>
    public abstract class BaseDiscoverView<TViewModel> : FragmentViewWithManualInitialization<TViewModel>
        where TViewModel : DiscoverViewModel
    {
        /// <summary>
        /// Created anew on every OnCreateView, because it holds views from that inflation.
        /// </summary>
        private TabPages _tabPages;

        protected override int LayoutId => Resource.Layout.DiscoverView;

        protected override string PresentationAttributeTitle => Wording.PAGE_DISCOVER_TITLE;

        protected override int DrawableItemId => Resource.Drawable.ic_discover_selected_24px;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // The pages are fragments of this tab, so they live in its child fragment manager.
            _tabPages = new TabPages(ChildFragmentManager, Lifecycle, view.FindViewById<MoTabLayout>(Resource.Id.tabs_layout),
                view.FindViewById<ViewPager2>(Resource.Id.view_pager), _ => new DiscoverTabFragment(),
                position => ViewModel.SelectedIndex = position);

            var set = this.CreateBindingSet<BaseDiscoverView<TViewModel>, TViewModel>();
            // OneWay, so Pages only flow from the view model into TabPages. The selected position
            // goes back through the callback given to the TabPages constructor.
            set.Bind(_tabPages).For(tabPages => tabPages.Pages).To(viewModel => viewModel.Pages).OneWay();
            set.Apply();

            return view;
        }

        public override void OnDestroyView()
        {
            // Detach runs before base.OnDestroyView, while the tab layout and pager it was built
            // on still belong to this view.
            _tabPages?.Detach();

            base.OnDestroyView();
        }
    }
}
