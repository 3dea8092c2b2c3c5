using Android.OS;
using AndroidX.ViewPager2.Widget;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Droid.Controls.Tab;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Activity showing the view model's pages as tabs (TabPages): one fragment per page, in the
    /// order of Pages, each bound to the page view model the activity holds. Pages that the view
    /// model builds once it has loaded get their tabs then. The selected tab goes to OnPageSelected.
    /// </summary>
    public abstract class BaseTabView<TViewModel> : BaseView<TViewModel>
        where TViewModel : BaseViewModel, IPagedViewModel
    {
        private TabPages _tabPages;

        protected abstract int ResourceId { get; }

        protected abstract MvxFragment CreateFragmentForViewModel(BaseViewModel baseViewModel);

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(ResourceId);

            _tabPages = new TabPages(SupportFragmentManager, Lifecycle, (MoTabLayout)FindViewById(Resource.Id.tabs_layout),
                (ViewPager2)FindViewById(Resource.Id.view_pager), CreateFragmentForViewModel, OnPageSelected);
            BindControls();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, TViewModel> set)
        {
            set.Bind(_tabPages).For(tabPages => tabPages.Pages).To(viewModel => viewModel.Pages).OneWay();
        }

        /// <summary>
        /// The selected tab's position, for view models that keep it (SelectedIndex).
        /// </summary>
        protected virtual void OnPageSelected(int position)
        {
        }

        protected override void OnDestroy()
        {
            _tabPages?.Detach();

            base.OnDestroy();
        }
    }
}
