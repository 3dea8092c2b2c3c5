/*
 * Activity for editing contact details through two tabs, addresses and contact. OnCreate binds the
 * view and sets the toolbar title from the view model. It then builds one fragment per page and
 * connects a tab layout to a ViewPager2 through TabsFragmentPagerAdapter. Each tab label is the
 * Title of that page's view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Fragment.App;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Tabs;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Main;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails;
using RalbeFen.Droid.Adapters;
using RalbeFen.Droid.Controls.Tab;
using RalbeFen.Droid.Controls.Toolbar;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using Fragment = AndroidX.Fragment.App.Fragment;


namespace RalbeFen.Droid.Views.Menu.Settings.ContactDetails
{
    [Activity(Label = "AddressEditView", NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddressEditView : BaseView<AddressEditViewModel>
    {
        private MoTabLayout _tabsLayout;
        private ViewPager2 _viewPager;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_contact_details_edit);
            InitToolbar();
            BindControls();
            // The title is assigned once from ViewModel.Title rather than bound. A layout without
            // the toolbar skips this step.
            var toolbar = FindViewById<MoNavigationToolbar>(Resource.Id.includedToolbar);
            if (toolbar != null)
            {
                toolbar.ToolbarTitle = ViewModel.Title;
            }

            InitializeControls();
        }

        private void InitializeControls()
        {
            _tabsLayout = (MoTabLayout)FindViewById(Resource.Id.tabs_layout);
            _viewPager = (ViewPager2)FindViewById(Resource.Id.view_pager);
            // Pages must hold a ChangeAddressesViewModel at index 0 and a ChangeContactViewModel
            // at index 1. Fewer entries or other types make the index or the cast throw.
            var fragments = new Fragment[]
            {
                new ChangeAddressesView { ViewModel = (ChangeAddressesViewModel)ViewModel.Pages[0] },
                new ChangeContactView { ViewModel = (ChangeContactViewModel)ViewModel.Pages[1] }
            };

            var firstTabText = ((BaseViewModel)((MvxFragment)fragments[0]).ViewModel).Title;
            var secondTabText = ((BaseViewModel)((MvxFragment)fragments[1]).ViewModel).Title;
            var titles = Android.Runtime.CharSequence.ArrayFromStringArray(new[] { firstTabText, secondTabText });

            // Fragments and titles are built before this check, so a layout lacking either control
            // still creates them but shows no tabs.
            if (_tabsLayout == null || _viewPager == null)
            {
                return;
            }

            _tabsLayout.AddTab(_tabsLayout.NewTab().SetText(firstTabText));
            _tabsLayout.AddTab(_tabsLayout.NewTab().SetText(secondTabText));
            _viewPager.Adapter = new TabsFragmentPagerAdapter(SupportFragmentManager, Lifecycle, fragments);
            _tabsLayout.SetupWithViewPager(_viewPager, titles);
        }
    }
}
