/*
 * Portrait-only activity that keeps a Material tab strip and the view model's recharge method tabs
 * in step, in both directions. The view model's Tabs and SelectedIndex reach the view through
 * one-way bindings to the public properties. A user's tap reaches the view model through the
 * TabSelected handler. Every change the code makes to the strip itself detaches that handler
 * first, so rebuilding or selecting from the view model never writes an index back.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Google.Android.Material.Tabs;
using RalbeFen.Core.ViewModel.Recharges;
using RalbeFen.Core.ViewModel.Recharges.Items.RechargeAmount;
using RalbeFen.Droid.Controls.Tab;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views.Recharges
{
    /// <summary>
    /// One tab per recharge method (the options of the selected one are the view model's); the
    /// tab shown and SelectedIndex follow each other.
    /// </summary>
    [Activity(Label = "RechargeAmountOptionsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RechargeAmountOptionsView : BaseView<RechargeAmountOptionsViewModel>
    {
        /// <summary>
        /// Set in OnCreate before BindControls; until then ShowTabs and SelectedIndex do nothing.
        /// </summary>
        private MoTabLayout _tabsLayout;
        private MvxObservableCollection<RechargeMethodTab> _tabs;

        /// <summary>
        /// Only assigning a new collection rebuilds the strip; items added to or removed from the
        /// same collection are not watched here.
        /// </summary>
        public MvxObservableCollection<RechargeMethodTab> Tabs
        {
            get => _tabs;
            set
            {
                _tabs = value;
                ShowTabs();
            }
        }

        public int SelectedIndex
        {
            // Before the tab layout is found, the getter reports 0.
            get => _tabsLayout?.SelectedTabPosition ?? 0;
            set
            {
                // An index with no tab is ignored: with three tabs, a value of 5 gets null from
                // GetTabAt and returns, leaving the current tab selected.
                if (_tabsLayout?.GetTabAt(value) is not { } tab)
                    return;

                // The handler is detached around SelectTab, so a selection coming from the view
                // model is not echoed back into ViewModel.SelectedIndex.
                _tabsLayout.TabSelected -= OnTabSelected;
                _tabsLayout.SelectTab(tab);
                _tabsLayout.TabSelected += OnTabSelected;
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.RechargeAmountOptionsView);
            // The layout has to be found before BindControls, because the bindings may set Tabs
            // and SelectedIndex as soon as they are applied.
            _tabsLayout = (MoTabLayout)FindViewById(Resource.Id.tabs_layout);
            BindControls();
        }

        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, RechargeAmountOptionsViewModel> set)
        {
            // Tabs is bound before SelectedIndex, so the tabs already exist when the index is
            // applied; otherwise GetTabAt would find nothing.
            set.Bind<RechargeAmountOptionsView>(this).For(view => view.Tabs).To(viewModel => viewModel.Tabs).OneWay();
            set.Bind<RechargeAmountOptionsView>(this).For(view => view.SelectedIndex).To(viewModel => viewModel.SelectedIndex).OneWay();
        }

        protected override void OnDestroy()
        {
            // Detaches the handler so a destroyed activity no longer writes into the view model.
            if (_tabsLayout != null)
                _tabsLayout.TabSelected -= OnTabSelected;

            base.OnDestroy();
        }

        private void ShowTabs()
        {
            if (_tabsLayout == null)
                return;

            // RemoveAllTabs and AddTab can change the selection, and with the handler detached
            // those changes do not reset the view model's index.
            _tabsLayout.TabSelected -= OnTabSelected;
            _tabsLayout.RemoveAllTabs();
            // A null collection is treated as empty and leaves the strip with no tabs.
            foreach (var tab in _tabs ?? new MvxObservableCollection<RechargeMethodTab>())
                _tabsLayout.AddTab(_tabsLayout.NewTab().SetText(tab.Title));

            // Applied only after all tabs are added, so it sees the final tab count.
            _tabsLayout.SetTabModeAndGravity();
            _tabsLayout.TabSelected += OnTabSelected;
        }

        private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs eventArgs)
        {
            // Tab.Position is zero-based, the same index as the view model's Tabs.
            ViewModel.SelectedIndex = eventArgs.Tab.Position;
        }
    }
}
